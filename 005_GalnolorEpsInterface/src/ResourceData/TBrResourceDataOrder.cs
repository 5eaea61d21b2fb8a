/*
 * Pairs a BrResourceDataField with a BoOrderEnum direction to describe how ResourceData records
 * are sorted, and copies that pair; Clone routes through the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourceData
{
    /// <summary>ResourceData表字段排序</summary>
    public class TBrResourceDataOrder : Galnolor.CoBusiness.TBoFieldOrder<BrResourceDataField>
    {
        #region constructors
        public TBrResourceDataOrder() : base() { }

        public TBrResourceDataOrder(BrResourceDataField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Copies both the field and the direction. With a null reference the pair stays at
        /// whatever the parameterless base constructor sets.
        /// </summary>
        public TBrResourceDataOrder(TBrResourceDataOrder reference)
          : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrResourceDataOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        public override object Clone()
        {
            return (object)new TBrResourceDataOrder(this);
        }
    }
}
