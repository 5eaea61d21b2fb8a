/*
 * Holds an ordered list of TBrUserLogInfoOrder sort entries keyed by BrUserLogInfoField. The list
 * can be built empty, from an array, or as a copy of another list, and Clone goes through the
 * copying constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Log
{
    public class TBrUserLogInfoOrders : TBoFieldOrders<BrUserLogInfoField,TBrUserLogInfoOrder>
    {

        public TBrUserLogInfoOrders() : base()
        {

        }

        public TBrUserLogInfoOrders( params TBrUserLogInfoOrder[] orders )
            : this()
        {
            // A null array, including an explicit null argument, gives an empty list.
            if( orders != null )
            {
                for( int i = 0; i < orders.Length; i++ )
                {
                    Add( orders[i] );
                }
            }
        }

        public TBrUserLogInfoOrders( TBrUserLogInfoOrders reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Each entry is added as the result of its own Clone rather than as the
                    // source's reference. A null reference leaves the list empty.
                    Add( (TBrUserLogInfoOrder)reference[i].Clone() );
                }
            }
        }

        public TBrUserLogInfoOrders( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        public override object Clone()
        {
            return new TBrUserLogInfoOrders( this );
        }
    }
}
