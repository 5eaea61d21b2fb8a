/*
 * Describes a single sort criterion over BrClassroomApplicationConfigField. The inherited
 * OrderField names the field and OrderType holds the BoOrderEnum direction. Instances come from
 * the parameterless, field-and-direction, copy or deserialization constructors, and Clone builds
 * its result through the copy constructor.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{    
    [Serializable]
    public class TBrClassroomApplicationConfigOrder : TBoFieldOrder<BrClassroomApplicationConfigField>
    {
        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrClassroomApplicationConfigOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrClassroomApplicationConfigOrder(BrClassroomApplicationConfigField field, BoOrderEnum order)
        {
            // Neither argument is checked here; both are stored exactly as passed.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造排序对象
        /// </summary>
        public TBrClassroomApplicationConfigOrder(TBrClassroomApplicationConfigOrder reference)
            : this()
        {
            // With a null reference the object keeps the defaults from the parameterless
            // constructor instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造排序对象
        /// </summary>
        protected TBrClassroomApplicationConfigOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The clone is a new object that receives only OrderField and OrderType from this one.
        /// </summary>
        public override object Clone()
        {            
            return new TBrClassroomApplicationConfigOrder(this);
        }
    }
}
