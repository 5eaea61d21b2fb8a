/*
 * Holds an ordered list of TBrWageChangeInstitutionsOrder sort instructions over
 * BrWageChangeInstitutionsField. Orders passed to the params constructor are added as given. The
 * copy constructor clones each one so the copy owns separate order objects. Clone relies on that
 * copy constructor, and the serialization constructor defers to the base list.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
    public class TBrWageChangeInstitutionsOrders : TBoFieldOrders<BrWageChangeInstitutionsField, TBrWageChangeInstitutionsOrder>
    {
        # region 构造函数及析构函数

        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrWageChangeInstitutionsOrders()
            : base()
        { 
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrWageChangeInstitutionsOrders(params TBrWageChangeInstitutionsOrder[] orders)
            : this()
        { 
            // A null array gives an empty list. Otherwise the given order objects are added
            // directly, in array order, so changes to them later are visible here.
            if ( orders != null )
            {
                for ( int i = 0; i < orders.Length; i++ )
                    this.Add( orders[i] );
            }
        }
        public TBrWageChangeInstitutionsOrders( TBrWageChangeInstitutionsOrders reference )
            : this()
        {
            if ( reference != null )
            {
                // Each order is cloned before being added, and the cast is needed because Clone
                // returns object. A null reference leaves the list empty.
                for( int i = 0; i < reference.Count; i++ )
                    this.Add( (TBrWageChangeInstitutionsOrder)reference[i].Clone() );
            }
        }

        public TBrWageChangeInstitutionsOrders( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
        # endregion

        # region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Returns a list built by the copy constructor, holding cloned orders in the same
            // sequence.
            return new TBrWageChangeInstitutionsOrders( this );
        }
        #endregion
    }
}
