/*
 * Record set of points level records. The copy constructor and Clone fill the new set with what
 * each source record's Clone returns, not with the source objects.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PointsLevel
{
    /// <summary>
    /// 积分等级表记录集
    /// </summary>
    [System.Serializable]
    public class TBrPointsLevelSet : TBoRecordSet<TBrPointsLevel>
    {
        public TBrPointsLevelSet() : base() { }
        /// <summary>
        /// The parameterless base constructor runs implicitly here. A null reference leaves the new
        /// set empty instead of throwing.
        /// </summary>
        public TBrPointsLevelSet(TBrPointsLevelSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrPointsLevel)reference[i].Clone());
            }
        }

        protected TBrPointsLevelSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrPointsLevelSet(this);
        }
    }
}
