using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ItemInfo
{
    /// <summary>
    /// 物品資訊 - Set
    /// </summary>
    [System.Serializable()]
    public class TBrItemInfoSet : TBoRecordSet<TBrItemInfo>
    {
        /// <summary>
        /// 物品資訊 - Set
        /// </summary>
        public TBrItemInfoSet() : base() { }
        /// <summary>
        /// 物品資訊 - Set
        /// </summary>
        /// <param name="reference">物品資訊 - Set</param>
        public TBrItemInfoSet(TBrItemInfoSet reference) : this()
        {
            // A null reference yields an empty set rather than an exception, so Clone and callers
            // can pass null safely.
            if (reference == null) return;
            // Adds the result of each element's Clone, not the element itself, so the new set does
            // not hold the source's element objects; order is kept.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrItemInfo)reference[i].Clone());
        }
        /// <summary>
        /// 物品資訊 - Set
        /// </summary>
        protected TBrItemInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so both copy paths clone elements the same
            // way.
            return new TBrItemInfoSet(this);
        }
    }
}
