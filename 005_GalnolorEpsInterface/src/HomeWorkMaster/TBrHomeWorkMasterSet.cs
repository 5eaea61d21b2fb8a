using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.HomeWorkMaster
{
    /// <summary>
    /// 灌帳作業主檔 - set
    /// </summary>
    [System.Serializable()]
    public class TBrHomeWorkMasterSet : TBoRecordSet<TBrHomeWorkMaster>
    {
        /// <summary>
        /// 灌帳作業主檔 - Set
        /// </summary>
        public TBrHomeWorkMasterSet() : base() { }
        /// <summary>
        /// 灌帳作業主檔 - Set
        /// </summary>
        /// <param name="reference">灌帳作業主檔 - Set</param>
        public TBrHomeWorkMasterSet(TBrHomeWorkMasterSet reference) : this()
        {
            // A null reference gives an empty set rather than an exception.
            if (reference == null) return;
            // Adds each element's Clone result in the same order, so the new set does not share
            // element objects with the source.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrHomeWorkMaster)reference[i].Clone());
        }
        /// <summary>
        /// 灌帳作業主檔 - Set
        /// </summary>
        protected TBrHomeWorkMasterSet(SerializationInfo info, StreamingContext context)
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
            return new TBrHomeWorkMasterSet(this);
        }
    }
}
