/*
 * Holds an ordered list of TBrTaskIndexOrder sort instructions over BrTaskIndexField. Orders
 * passed to the params constructor are added as given. The copy constructor clones each one so the
 * copy owns separate order objects. Clone reuses that copy constructor.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TaskIndex
{
    public class TBrTaskIndexOrders : TBoFieldOrders<BrTaskIndexField, TBrTaskIndexOrder>
    {
        # region 构造函数及析构函数

        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTaskIndexOrders()
            : base()
        { 
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTaskIndexOrders(params TBrTaskIndexOrder[] orders)
            : this()
        { 
            // A null array leaves the list empty. Otherwise each order object is added as given,
            // in array order, without cloning.
            if ( orders != null )
            {
                for ( int i = 0; i < orders.Length; i++ )
                    this.Add( orders[i] );
            }
        }
        public TBrTaskIndexOrders( TBrTaskIndexOrders reference )
            : this()
        {
            if ( reference != null )
            {
                // Every order from reference is cloned and cast back, because Clone returns
                // object. A null reference yields an empty list.
                for( int i = 0; i < reference.Count; i++ )
                    this.Add( (TBrTaskIndexOrder)reference[i].Clone() );
            }
        }

        public TBrTaskIndexOrders( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
        # endregion

        # region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Returns a list built by the copy constructor, with cloned orders in the same
            // sequence.
            return new TBrTaskIndexOrders( this );
        }
        #endregion
    }
}
