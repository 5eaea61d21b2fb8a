/*
 * Pairs one district field with a sort direction through OrderField and OrderType. The copy
 * constructor and Clone copy just these two values, so a clone sorts the same way but is a
 * separate object.
 */
namespace Galnolor.EpsInterface.District
{
    #region TBrDistrictOrder

    /// <summary>
    /// 区域的排序字段
    /// </summary>
    [System.Serializable]
    public class TBrDistrictOrder : Galnolor.CoBusiness.TBoFieldOrder<BrDistrictField>
    {
        public TBrDistrictOrder() { }

        /// <summary>
        /// For example, passing field f and order o yields OrderField f and OrderType o, with no
        /// other state set here.
        /// </summary>
        public TBrDistrictOrder(BrDistrictField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// A null reference is accepted and leaves both members at the defaults left by the
        /// parameterless constructor.
        /// </summary>
        public TBrDistrictOrder(TBrDistrictOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrDistrictOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrDistrictOrder(this);
        }
    }

    #endregion
}
