/*
 * Represents one sort order for PerAppTemplate data, pairing a template field with a direction;
 * Clone builds a separate copy through the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppTemplate
{
    public class TBrPerAppTemplateOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPerAppTemplateField>
    {
        public TBrPerAppTemplateOrder() : base() { }

        public TBrPerAppTemplateOrder(BrPerAppTemplateField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }

        public TBrPerAppTemplateOrder(TBrPerAppTemplateOrder reference)
            : this()
        {
            // With a null reference the order keeps whatever defaults the parameterless base
            // constructor sets.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        
        protected TBrPerAppTemplateOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppTemplateOrder(this);
        }

    }
}
