/*
 * Collects TBrSchoolDistrictRange records in a serializable set. Clone calls the copy constructor,
 * which clones the records one by one in index order, so the new set holds its own record objects
 * in the same sequence.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SchoolDistrictRange
{
	/// <summary>
	/// 描述：片区范围表业务记录集
	/// </summary>
	[Serializable()]
	public class TBrSchoolDistrictRangeSet : TBoRecordSet<TBrSchoolDistrictRange>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolDistrictRangeSet()
			: base() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">对应参考对象</param>
		public TBrSchoolDistrictRangeSet(TBrSchoolDistrictRangeSet reference) 
		{
			// Null input returns early and leaves an empty set.
			if (null == reference)
			{
				return;
			}

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrSchoolDistrictRange)reference[i].Clone());
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrSchoolDistrictRangeSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrSchoolDistrictRangeSet(this);
		}
	}
}
