/*
 * Serializable set of TBrSchoolDistrict records. Clone delegates to the copy constructor, which
 * walks the source by index and adds a clone of each record, so order is kept and no record is
 * shared with the source.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SchoolDistrict
{
	/// <summary>
	/// 描述：片区表业务记录集
	/// </summary>
	[Serializable()]
	public class TBrSchoolDistrictSet : TBoRecordSet<TBrSchoolDistrict>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolDistrictSet()
			: base() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">对应参考对象</param>
		public TBrSchoolDistrictSet(TBrSchoolDistrictSet reference) 
		{
			// With a null reference the set simply stays empty.
			if (null == reference)
			{
				return;
			}

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrSchoolDistrict)reference[i].Clone());
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected TBrSchoolDistrictSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrSchoolDistrictSet(this);
		}
	}
}
