/*
 * Holds an ordered list of TBrWSCCDatabaseVersionOrder sort entries over
 * BrWSCCDatabaseVersionField. Entries come from a params array, a copied list or
 * SerializationInfo, and Clone goes through the copying constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCDatabaseVersion
{
    public class TBrWSCCDatabaseVersionOrders : TBoFieldOrders<BrWSCCDatabaseVersionField,TBrWSCCDatabaseVersionOrder>
    {

        public TBrWSCCDatabaseVersionOrders() : base()
        {

        }

        public TBrWSCCDatabaseVersionOrders( params TBrWSCCDatabaseVersionOrder[] orders )
            : this()
        {
            if( orders != null )
            {
                for( int i = 0; i < orders.Length; i++ )
                {
                    // The array's entries are added as given, not cloned, so the caller and the
                    // list hold the same objects; a null array gives an empty list.
                    Add( orders[i] );
                }
            }
        }

        public TBrWSCCDatabaseVersionOrders( TBrWSCCDatabaseVersionOrders reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Here each entry is added as the result of its own Clone rather than the
                    // source's reference; a null reference leaves the list empty.
                    Add( (TBrWSCCDatabaseVersionOrder)reference[i].Clone() );
                }
            }
        }

        public TBrWSCCDatabaseVersionOrders( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        public override object Clone()
        {
            return new TBrWSCCDatabaseVersionOrders( this );
        }
    }
}
