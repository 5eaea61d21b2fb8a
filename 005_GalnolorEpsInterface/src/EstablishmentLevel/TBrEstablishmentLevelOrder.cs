/*
 * Represents a single sort key for public institution job levels. OrderField names the field and
 * OrderType gives the direction. The copy constructor copies exactly those two values, and Clone
 * returns such a copy, so the result can be changed without touching the source.
 */
namespace Galnolor.EpsInterface.EstablishmentLevel
{
    #region TBrEstablishmentLevelOrder

    /// <summary>
    /// 事业单位职务等级的排序字段
    /// </summary>
    public class TBrEstablishmentLevelOrder : Galnolor.CoBusiness.TBoFieldOrder<BrEstablishmentLevelField>
    {
        public TBrEstablishmentLevelOrder() { }

        /// <summary>
        /// The two arguments go straight into OrderField and OrderType.
        /// </summary>
        public TBrEstablishmentLevelOrder(BrEstablishmentLevelField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Passing null does not throw; the new order keeps the defaults from the parameterless
        /// constructor.
        /// </summary>
        public TBrEstablishmentLevelOrder(TBrEstablishmentLevelOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrEstablishmentLevelOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// The result is typed object, so callers cast it back to TBrEstablishmentLevelOrder.
        /// </summary>
        public override object Clone()
        {
            return new TBrEstablishmentLevelOrder(this);
        }
    }

    #endregion
}
