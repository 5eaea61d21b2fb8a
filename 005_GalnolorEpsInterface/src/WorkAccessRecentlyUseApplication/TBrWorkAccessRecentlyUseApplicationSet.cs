/*
 * Holds a set of BrWorkAccessRecentlyUseApplication records and can be copied or serialized.
 * Copying through the copy constructor or Clone fills a new set with a clone of each record in the
 * same order, so changes to records in the copy do not reach the source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WorkAccessRecentlyUseApplication
{
	/// <summary>
	/// BrWorkAccessRecentlyUseApplication数据集合类	
	/// </summary>
	[Serializable]
	public class TBrWorkAccessRecentlyUseApplicationSet : TBoRecordSet<TBrWorkAccessRecentlyUseApplication>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWorkAccessRecentlyUseApplicationSet()
		{
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWorkAccessRecentlyUseApplicationSet(TBrWorkAccessRecentlyUseApplicationSet reference)
		{
			// A null reference yields an empty set instead of throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned through TCoExchangeable and cast back to the record type
				// before it is added.
				this.Add((TBrWorkAccessRecentlyUseApplication)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrWorkAccessRecentlyUseApplicationSet(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			return (TBrWorkAccessRecentlyUseApplicationSet)(new TBrWorkAccessRecentlyUseApplicationSet(this));
		}
	}
}
