/*
 * Holds school year records as a serializable record set. The copy constructor and Clone both
 * produce a new set whose records are clones of the source's records.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.SchoolYear
{
	[System.Serializable]
	public class TBrSchoolYearSet : TBoRecordSet<TBrSchoolYear>
	{
		public TBrSchoolYearSet() : base()
		{
		}

		public TBrSchoolYearSet(TBrSchoolYearSet reference)
			: this()
		{
			// A null source gives an empty set.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
                // The cast throws if a record's Clone returns another type.
                Add((TBrSchoolYear)reference[i].Clone());
			}
		}
		protected TBrSchoolYearSet(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrSchoolYearSet(this);
		}
	}
}
