/*
 * Holds a list of TBrResourceSharedType records and copies it deeply. Clone builds a new set
 * through the copy constructor, which clones each record in index order, so editing the copy
 * leaves the source's records untouched.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourceSharedType
{
	[Serializable()]
	public class TBrResourceSharedTypeSet : TBoRecordSet<TBrResourceSharedType>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourceSharedTypeSet()
			: base() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">对应参考对象</param>
		public TBrResourceSharedTypeSet(TBrResourceSharedTypeSet reference) 
		{
			// A null reference yields an empty set rather than an exception.
			if (null == reference)
			{
				return;
			}

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrResourceSharedType)reference[i].Clone());
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrResourceSharedTypeSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourceSharedTypeSet(this);
		}
	}
}
