/*
 * Describes one sort entry for user-group management units: a BrUserGroupManageUnitField to sort
 * by and a BoOrderEnum direction. Both are kept in the OrderField and OrderType members of
 * TBoFieldOrder. Clone copies both through the copy constructor, and the serialization constructor
 * leaves restoring them to the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.GroupPurview
{
    public class TBrUserGroupManageUnitOrder : TBoFieldOrder<BrUserGroupManageUnitField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数（默认）
        /// </summary>
        public TBrUserGroupManageUnitOrder()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrUserGroupManageUnitOrder(BrUserGroupManageUnitField field,
            BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 构造函数（复制）
        /// </summary>
        /// <param name="reference"></param>
        public TBrUserGroupManageUnitOrder(TBrUserGroupManageUnitOrder reference)
            : this()
        {
            // With a null reference the entry keeps whatever the default constructor set;
            // otherwise both values are copied, so the copy sorts on the same field in the same
            // direction.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// 构造函数（序列化）
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrUserGroupManageUnitOrder(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        { }

        #endregion

        public override object Clone()
        {
            return new TBrUserGroupManageUnitOrder(this);
        }
    }
}
