using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.IndexInformation
{
    /// <summary>
    /// 排序，依據欄位與順序 -- 索引資訊
    /// </summary>
    public class TBrIndexInformationOrder : TBoFieldOrder<BrIndexInformationField>
    {
        /// <summary>
        /// 排序，依據欄位與順序 -- 索引資訊
        /// </summary>
        public TBrIndexInformationOrder() : base() { }
        /// <summary>
        /// 排序，依據欄位與順序 -- 索引資訊
        /// </summary>
        /// <param name="field">欄位</param>
        /// <param name="order">依順序</param>
        public TBrIndexInformationOrder(BrIndexInformationField field, BoOrderEnum order)
        {
            // This constructor does not chain to this(), so any setup placed in the parameterless
            // constructor is skipped here; only the base constructor runs before these two
            // assignments.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 排序，依據欄位與順序 -- 索引資訊
        /// </summary>
        /// <param name="reference">參考物件</param>
        public TBrIndexInformationOrder(TBrIndexInformationOrder reference)
            : this()
        {
            // A null reference leaves the field and direction at whatever the parameterless
            // constructor set.
            if (reference != null)
            {
                // Field and direction are the whole state copied here; anything else added to this
                // type must also be copied here for Clone to stay complete.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// 排序，依據欄位與順序 -- 索引資訊
        /// </summary>
        protected TBrIndexInformationOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so the two must stay in step.
            return new TBrIndexInformationOrder(this);
        }
    }
}
