using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.GradeGroup
{
    /// <summary>
    /// 排序，依據欄位與順序 -- 年級群組資料
    /// </summary>
    public class TBrGradeGroupOrder : TBoFieldOrder<BrGradeGroupField>
    {
        /// <summary>
        /// 排序，依據欄位與順序 -- 年級群組資料
        /// </summary>
        public TBrGradeGroupOrder() : base() { }
        /// <summary>
        /// 排序，依據欄位與順序 -- 年級群組資料
        /// </summary>
        /// <param name="field">欄位</param>
        /// <param name="order">依順序</param>
        public TBrGradeGroupOrder(BrGradeGroupField field, BoOrderEnum order)
        {
            // This constructor does not chain to this(), so setup placed in the parameterless
            // constructor is skipped; only the base constructor runs before these assignments.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 排序，依據欄位與順序 -- 年級群組資料
        /// </summary>
        /// <param name="reference">參考物件</param>
        public TBrGradeGroupOrder(TBrGradeGroupOrder reference)
            : this()
        {
            // A null reference leaves the field and direction at the defaults from the
            // parameterless constructor.
            if (reference != null)
            {
                // Field and direction are the only state copied; any member added later must be
                // copied here too, or Clone will drop it.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// 排序，依據欄位與順序 -- 年級群組資料
        /// </summary>
        protected TBrGradeGroupOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so keep the two in step.
            return new TBrGradeGroupOrder(this);
        }
    }
}
