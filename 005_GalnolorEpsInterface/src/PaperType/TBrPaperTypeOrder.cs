/*
 * Pairs one BrPaperTypeField with a BoOrderEnum direction through the OrderField and OrderType
 * properties inherited from TBoFieldOrder, to express a sort on that field.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.PaperType
{
    public class TBrPaperTypeOrder : TBoFieldOrder<BrPaperTypeField>
    {
        #region 初始化
        public TBrPaperTypeOrder()
        {
        }
        /// <summary>
        /// Sets both halves of the pair directly, after the implicit base constructor has run.
        /// </summary>
        public TBrPaperTypeOrder(BrPaperTypeField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        public TBrPaperTypeOrder(TBrPaperTypeOrder reference) : this()
        {
            // With a null reference, both properties keep the values the parameterless constructor
            // left them at.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        protected TBrPaperTypeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion


        #region protected Data

        #endregion

        #region public Properties

        #endregion

        #region public Methods
        public override object Clone()
        {
            TBrPaperTypeOrder obj = new TBrPaperTypeOrder(this);
            return obj;
        }
        #endregion
    }
}
