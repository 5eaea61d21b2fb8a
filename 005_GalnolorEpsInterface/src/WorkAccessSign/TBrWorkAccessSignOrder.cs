/*
 * Pairs one BrWorkAccessSignField with a BoOrderEnum direction as a single sort entry. Clone
 * builds a new entry through the copy constructor, which copies both values.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessSign
{
    public class TBrWorkAccessSignOrder : TBoFieldOrder<BrWorkAccessSignField>
    {

        public TBrWorkAccessSignOrder()
            : base()
        {

        }

        /// <summary>
        /// With no initializer this calls the base parameterless constructor, then sets field and
        /// direction.
        /// </summary>
        public TBrWorkAccessSignOrder( BrWorkAccessSignField field, BoOrderEnum order )
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrWorkAccessSignOrder( TBrWorkAccessSignOrder reference )
            : this()
        {
            // A null reference leaves the entry as the default constructor made it.
            if( reference != null )
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrWorkAccessSignOrder( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        public override object Clone()
        {
            return new TBrWorkAccessSignOrder( this );
        }
    }
}
