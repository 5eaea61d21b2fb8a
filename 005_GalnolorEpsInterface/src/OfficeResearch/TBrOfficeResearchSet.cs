using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OfficeResearch
{
	/// <summary>
	/// 调研配置信息记录集
	/// </summary>
	[Serializable()]
	public class TBrOfficeResearchSet : TBoRecordSet<TBrOfficeResearch>
	{
		/// <summary>
		/// 创建调研配置信息记录集
		/// </summary>
		public TBrOfficeResearchSet() : base()
		{
		}

		/// <summary>
		/// 创建调研配置信息记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrOfficeResearchSet(TBrOfficeResearchSet reference)
		{
			// A null reference yields an empty record set.
			if (reference == null)
			{
				return;
			}

			// Each survey record is cloned in source order, so changes to the copy leave the
			// original unchanged.
			for (int i = 0;i < reference.Count;i++)
			{
				Add((TBrOfficeResearch)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrOfficeResearchSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The clone is built through the copy constructor, which clones every record.
			return new TBrOfficeResearchSet(this);
		}
	}
}
