/*
 * Describes one sort key for teacher personnel address data, pairing a
 * BrTeacherPersonnelAddressField with a BoOrderEnum direction held in the base OrderField and
 * OrderType properties. It can be built from a field and a direction, copied from another order,
 * or restored through the base serialization constructor, and Clone goes through the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>
    /// 教师人事管理序表
    /// </summary>
    public class TBrTeacherPersonnelAddressOrder : TBoFieldOrder<BrTeacherPersonnelAddressField>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherPersonnelAddressOrder()
        {
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrTeacherPersonnelAddressOrder(BrTeacherPersonnelAddressField field, BoOrderEnum order)
        {
            // The base parameterless constructor runs implicitly before these two assignments,
            // because there is no this() chain.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherPersonnelAddressOrder(TBrTeacherPersonnelAddressOrder reference)
            : this()
        {
            // With a null source the copy keeps the base defaults for both field and direction.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeacherPersonnelAddressOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 对象复制
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrTeacherPersonnelAddressOrder(this);
        }
    }
}
