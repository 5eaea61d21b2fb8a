/*
 * Describes one sort key for city queries. It pairs a BrCityField with a BoOrderEnum value, kept
 * in the OrderField and OrderType members inherited from TBoFieldOrder, and Clone copies both
 * through the copy constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.City
{
    /// <summary>
    /// 城市排序类
    /// </summary>
    public class TBrCityOrder : TBoFieldOrder<BrCityField>
    {
        public TBrCityOrder()
            : base()
        { }

        public TBrCityOrder(BrCityField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrCityOrder(TBrCityOrder reference)
            : this()
        {
            // A null reference leaves the parameterless base constructor's defaults in place.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrCityOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrCityOrder(this);
        }
    }
}
