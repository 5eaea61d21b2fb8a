/*
 * Describes one sort key for epidemic prevention plans as a field plus a direction. Clone builds a
 * new instance through the copy constructor, carrying over only OrderField and OrderType.
 */
namespace Galnolor.EpsInterface.EpidemicPlan
{
    #region TBrEpidemicPlanOrder

    /// <summary>
    /// 疫情防控方案的排序字段
    /// </summary>
    public class TBrEpidemicPlanOrder : Galnolor.CoBusiness.TBoFieldOrder<BrEpidemicPlanField>
    {
        public TBrEpidemicPlanOrder() { }

        /// <summary>
        /// Both values are stored as given, with no check on field or direction.
        /// </summary>
        public TBrEpidemicPlanOrder(BrEpidemicPlanField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// For example, copying an order on field f with direction o gives a new order on f with o.
        /// A null reference leaves the defaults in place.
        /// </summary>
        public TBrEpidemicPlanOrder(TBrEpidemicPlanOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrEpidemicPlanOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrEpidemicPlanOrder(this);
        }
    }

    #endregion
}
