using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppTemplate
{
	/// <summary>
	/// 个性化模板信息记录集
	/// </summary>
	[Serializable()]
	public class TBrPerAppTemplateSet : TBoRecordSet<TBrPerAppTemplate>
	{
		/// <summary>
		/// 创建个性化模板信息记录集
		/// </summary>
		public TBrPerAppTemplateSet() : base()
		{
		}

		/// <summary>
		/// 创建个性化模板信息记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrPerAppTemplateSet(TBrPerAppTemplateSet reference)
		{
			// A null reference yields an empty record set.
			if (reference == null)
			{
				return;
			}

			// Each template is cloned and added in source order, so the two sets do not share
			// records.
			for (int i = 0;i < reference.Count;i++)
			{
				Add((TBrPerAppTemplate)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPerAppTemplateSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The clone is built through the copy constructor, which clones every record.
			return new TBrPerAppTemplateSet(this);
		}
	}
}
