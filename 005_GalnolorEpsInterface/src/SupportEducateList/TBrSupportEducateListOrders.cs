/*
 * Holds an ordered list of TBrSupportEducateListOrder sort instructions over
 * BrSupportEducateListField. Orders passed to the params constructor are added as given. The copy
 * constructor clones each order, so a copied list can be edited without touching the source list's
 * order objects. Clone relies on that copy constructor.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateList
{
    public class TBrSupportEducateListOrders : TBoFieldOrders<BrSupportEducateListField, TBrSupportEducateListOrder>
    {
        # region 构造函数及析构函数

        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrSupportEducateListOrders()
            : base()
        { 
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrSupportEducateListOrders(params TBrSupportEducateListOrder[] orders)
            : this()
        { 
            // A null array gives an empty list. Otherwise the given order objects themselves are
            // added in array order, so later changes to them show up in this list.
            if ( orders != null )
            {
                for ( int i = 0; i < orders.Length; i++ )
                    this.Add( orders[i] );
            }
        }
        public TBrSupportEducateListOrders( TBrSupportEducateListOrders reference )
            : this()
        {
            if ( reference != null )
            {
                // Each order is cloned before being added, and the cast is needed because Clone
                // returns object. A null reference leaves the list empty.
                for( int i = 0; i < reference.Count; i++ )
                    this.Add( (TBrSupportEducateListOrder)reference[i].Clone() );
            }
        }

        public TBrSupportEducateListOrders( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
        # endregion

        # region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Goes through the copy constructor, so the result holds cloned orders in the original
            // sequence.
            return new TBrSupportEducateListOrders( this );
        }
        #endregion
    }
}
