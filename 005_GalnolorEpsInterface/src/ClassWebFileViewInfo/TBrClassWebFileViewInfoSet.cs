/*
 * Holds a collection of TBrClassWebFileViewInfo records, copied record by record: the copy
 * constructor clones each element, Clone delegates to it, and the serialization constructor hands
 * restoration to the base record set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
	/// <summary>
	/// 班级电子资料浏览情况表记录集对象
	/// </summary>
	[Serializable()]
	public class TBrClassWebFileViewInfoSet : TBoRecordSet<TBrClassWebFileViewInfo>
	{
	    /// <summary>
		///构造函数
		///</summary>
		public TBrClassWebFileViewInfoSet():base()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary> 
		/// <param name="reference">关联对象</param>
		public TBrClassWebFileViewInfoSet(TBrClassWebFileViewInfoSet reference):base()
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
                // Each record is cloned, so the new set never shares record objects with the
                // source.
                this.Add((TBrClassWebFileViewInfo)reference[i].Clone());
			}
		}

	    /// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrClassWebFileViewInfoSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

    	#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
            // Builds the copy through the copy constructor, so changing a record in the clone
            // leaves the original set unchanged.
            return new TBrClassWebFileViewInfoSet(this);
		}

		#endregion
	}
}
