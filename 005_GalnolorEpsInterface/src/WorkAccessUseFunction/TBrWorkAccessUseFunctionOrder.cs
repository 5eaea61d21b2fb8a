/*
 * Describes one sort entry for work-access functions: a BrWorkAccessUseFunctionField and a
 * BoOrderEnum direction, stored in OrderField and OrderType. Clone copies both through the copy
 * constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{
    public class TBrWorkAccessUseFunctionOrder : TBoFieldOrder<BrWorkAccessUseFunctionField>
    {
        #region 构造函数
        public TBrWorkAccessUseFunctionOrder()
        { }

        public TBrWorkAccessUseFunctionOrder(BrWorkAccessUseFunctionField field,
            BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrWorkAccessUseFunctionOrder(TBrWorkAccessUseFunctionOrder reference)
            : this()
        {
            // A null reference leaves the entry as the default constructor made it; otherwise both
            // the field and the direction are copied.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrWorkAccessUseFunctionOrder(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        { }
        #endregion

        public override object Clone()
        {
            return new TBrWorkAccessUseFunctionOrder(this);
        }
    }
}
