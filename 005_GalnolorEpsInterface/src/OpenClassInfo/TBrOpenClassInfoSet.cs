using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OpenClassInfo
{
	/// <summary>
	/// 开放课堂信息记录集
	/// </summary>
	[Serializable()]
	public class TBrOpenClassInfoSet : TBoRecordSet<TBrOpenClassInfo>
	{
		/// <summary>
		/// 创建开放课堂信息记录集
		/// </summary>
		public TBrOpenClassInfoSet() : base()
		{
		}

		/// <summary>
		/// 创建开放课堂信息记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrOpenClassInfoSet(TBrOpenClassInfoSet reference)
		{
			// A null reference leaves the record set empty.
			if (reference == null)
			{
				return;
			}

			// Each record is cloned and kept in source order, so the sets stay independent.
			for (int i = 0;i < reference.Count;i++)
			{
				Add((TBrOpenClassInfo)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrOpenClassInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor clones every record for the new set.
			return new TBrOpenClassInfoSet(this);
		}
	}
}
