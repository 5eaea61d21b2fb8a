/*
 * Record set of placement student info records. A copy made by the copy constructor or by Clone
 * holds what each source record's Clone returns, not the source record objects.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementStudentInfo
{
    /// <summary>
    /// 班级学员表记录集
    /// </summary>
    [Serializable]
    public class TBrPlacementStudentInfoSet : TBoRecordSet<TBrPlacementStudentInfo>
    {
        public TBrPlacementStudentInfoSet() : base() { }
        /// <summary>
        /// This constructor has no : this(), so the parameterless base constructor runs implicitly
        /// before the loop. A null reference leaves the set empty.
        /// </summary>
        public TBrPlacementStudentInfoSet(TBrPlacementStudentInfoSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrPlacementStudentInfo)reference[i].Clone());
            }
        }

        protected TBrPlacementStudentInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrPlacementStudentInfoSet(this);
        }
    }
}
