using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.HomeWorkAssign
{
    /// <summary>
    /// 灌帳分派作業檔 - Set
    /// </summary>
    [System.Serializable()]
    public class TBrHomeWorkAssignSet : TBoRecordSet<TBrHomeWorkAssign>
    {
        /// <summary>
        /// 灌帳分派作業檔 - Set
        /// </summary>
        public TBrHomeWorkAssignSet() : base() { }
        /// <summary>
        /// 灌帳分派作業檔 - Set
        /// </summary>
        /// <param name="reference">灌帳分派作業檔 - Set</param>
        public TBrHomeWorkAssignSet(TBrHomeWorkAssignSet reference) : this()
        {
            // A null reference gives an empty set rather than an exception.
            if (reference == null) return;
            // Adds each element's Clone result in the same order, so the new set does not share
            // element objects with the source.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrHomeWorkAssign)reference[i].Clone());
        }
        /// <summary>
        /// 灌帳分派作業檔 - Set
        /// </summary>
        protected TBrHomeWorkAssignSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so both ways of copying clone elements
            // identically.
            return new TBrHomeWorkAssignSet(this);
        }
    }
}
