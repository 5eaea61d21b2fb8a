/*
 * Describes one sort key for placement info records: a BrPlacementInfoField to sort by and a
 * BoOrderEnum direction, kept in the inherited OrderField and OrderType. The constructors set both
 * from arguments, copy them from another order object, or restore them from serialization data,
 * and Clone uses the copy form.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementInfo
{
    /// <summary>
    /// 班级课程按序
    /// </summary>
    public class TBrPlacementInfoOrder : TBoFieldOrder<BrPlacementInfoField>
    {
        #region 构造函数
        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        public TBrPlacementInfoOrder()
            : base()
        {
        }

        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        public TBrPlacementInfoOrder(BrPlacementInfoField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are stored exactly as passed; this constructor does no checking.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        /// <param name="reference">参考</param>
        public TBrPlacementInfoOrder(TBrPlacementInfoOrder reference)
            : this()
        {
            // With a null reference, OrderField and OrderType keep whatever the base constructor
            // gave them.
            if (reference == null) return;
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 课程表控制控件教师按序构造函数
        /// </summary>
        protected TBrPlacementInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion  构造函数

        #region 本记录克隆
        /// <summary>
        /// 本记录克隆
        /// </summary>
        /// <returns>本记录克隆后的对象</returns>
        public override Object Clone()
        {
            // The new object carries this object's OrderField and OrderType.
            return new TBrPlacementInfoOrder(this);
        }
        #endregion  本记录克隆
    }
}
