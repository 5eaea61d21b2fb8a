/*
 * Describes one sort instruction for system function configuration data: a
 * BrSystemFunctionConfigField to order by plus a BoOrderEnum direction, both kept in base-class
 * properties. It can be built empty, from a field and direction, or from another instance. Clone
 * goes through the copy constructor.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SystemFunctionConfig
{
    public class TBrSystemFunctionConfigOrder : TBoFieldOrder<BrSystemFunctionConfigField>
    {
        #region 构造函数
        public TBrSystemFunctionConfigOrder()
            : base()
        {
            // 构造函数
        }

        public TBrSystemFunctionConfigOrder(BrSystemFunctionConfigField field, BoOrderEnum order)
            : this()
        {
            // Both values are stored as given, with no check on either.
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrSystemFunctionConfigOrder( TBrSystemFunctionConfigOrder reference )
            : this()
        {
            // A null reference keeps whatever the base constructor set. Otherwise field and
            // direction are copied, so the new object sorts the same way.
            if ( reference != null )
            {
                this.OrderField = reference.OrderField; // 字段定义
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrSystemFunctionConfigOrder( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            // 构造函数
        }
        #endregion
        #region ICoExchangeable 成员
        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Uses the copy constructor, giving a separate order object with the same field and
            // direction.
            return new TBrSystemFunctionConfigOrder( this );
        }
        #endregion
    }

    
}
