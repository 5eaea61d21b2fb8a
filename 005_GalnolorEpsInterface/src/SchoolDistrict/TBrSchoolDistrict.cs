/*
 * Represents school-district records and answers whether a school counts as in use by looking up
 * every district record for that school id.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolDistrict
{
    /// <summary>
    /// 学区表
    /// </summary>
    [Serializable]
    public abstract class TBrSchoolDistrict : TCoBasicRecordExchangeable<TBrSchoolDistrict, BrSchoolDistrictField>
    {
        /// <summary>
        /// 学区表
        /// </summary>
        protected TBrSchoolDistrict()
            : this(BrSchoolDistrict.Data)
        {
        }
        protected TBrSchoolDistrict(String table)
            : base(table)
        {
        }
        protected TBrSchoolDistrict(TBrSchoolDistrict reference)
            : base(reference)
        {
        }
        protected TBrSchoolDistrict(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public bool SchoolInUse(Int64 SchoolId)
        {
            bool isUse = false;
            TBrSchoolDistrictSet dtstinfo = (TBrSchoolDistrictSet)this.FetchData(new TBrSchoolDistrictCondition(BrSchoolDistrictField.BrSchoolId, BoCondizioneEnum.COND_EQUAL, SchoolId));
            if (dtstinfo.Count > 0)
            {
                foreach (TBrSchoolDistrict sd in dtstinfo)
                {
                    // Any row with a nonzero InUse settles the answer as true; for InUse values 0,
                    // 0, 1 the loop reaches the third row and stops, while all zeros leave false.
                    if (sd.InUse == 0) continue;
                    isUse = true;
                    break;
                }
            }
            else
            {
                // A school with no district rows is reported as in use.
                isUse = true;
            }
            return isUse;
        }
    }
}
