/*
 * Holds one sort instruction for rotary-set records, a field plus a direction, and copies it
 * through a copy constructor that Clone reuses.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.RotarySetInfo
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrRotarySetInfo 数据库表[RotarySetInfo]映射类帮助类
    /// </summary>
    [Serializable]
    public class TBrRotarySetInfoOrder : TBoFieldOrder<BrRotarySetInfoField>
    {
        public TBrRotarySetInfoOrder()
            : base()
        {
        }
        public TBrRotarySetInfoOrder(BrRotarySetInfoField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;

        }
        /// <summary>
        /// A null reference leaves the field and direction at whatever the parameterless base
        /// constructor sets.
        /// </summary>
        public TBrRotarySetInfoOrder(TBrRotarySetInfoOrder reference)
            : this()
        {
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        protected TBrRotarySetInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a fresh order carrying the same field and direction, so reassigning either on
        /// the clone does not affect this instance.
        /// </summary>
        public override Object Clone()
        {
            return new TBrRotarySetInfoOrder(this);
        }
    }
}
