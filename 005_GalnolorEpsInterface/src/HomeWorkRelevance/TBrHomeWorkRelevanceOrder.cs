/*
 * Describes one sort instruction: which homework relevance field to sort by and in which
 * direction. The copy constructor and Clone carry both settings over unchanged.
 */
namespace Galnolor.EpsInterface.HomeWorkRelevance
{
    public class TBrHomeWorkRelevanceOrder : Galnolor.CoBusiness.TBoFieldOrder<BrHomeWorkRelevanceField>
    {
        public TBrHomeWorkRelevanceOrder()
        {
        }

        /// <summary>
        /// Sets field and direction directly, without chaining to the parameterless constructor.
        /// </summary>
        public TBrHomeWorkRelevanceOrder(BrHomeWorkRelevanceField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrHomeWorkRelevanceOrder(TBrHomeWorkRelevanceOrder reference)
            : this()
        {
            // With a null source, the order stays as the parameterless constructor made it.
            if (reference == null)
                return;
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// Both settings are restored by the base serialization constructor.
        /// </summary>
        protected TBrHomeWorkRelevanceOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrHomeWorkRelevanceOrder(this);
        }
    }
}
