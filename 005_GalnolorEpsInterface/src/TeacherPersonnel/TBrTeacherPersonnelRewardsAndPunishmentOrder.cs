/*
 * Holds one sort condition for queries on staff reward and punishment records. It pairs a
 * BrTeacherPersonnelRewardsAndPunishmentField with a BoOrderEnum value, stored by the generic
 * TBoFieldOrder base. An order can be built empty, from a field and an order value, from another
 * order, or from serialization data, and Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>教职工个人档案业务数据排序字段：教职工个人档案-奖惩记录排序。</summary>
    public class TBrTeacherPersonnelRewardsAndPunishmentOrder : TBoFieldOrder<BrTeacherPersonnelRewardsAndPunishmentField>
    {
        /// <summary>默认构造函数</summary>
        public TBrTeacherPersonnelRewardsAndPunishmentOrder()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrTeacherPersonnelRewardsAndPunishmentOrder(BrTeacherPersonnelRewardsAndPunishmentField field,BoOrderEnum order)
        {
            // Both properties are set from the arguments, without chaining to the parameterless
            // constructor.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTeacherPersonnelRewardsAndPunishmentOrder(TBrTeacherPersonnelRewardsAndPunishmentOrder reference)
            : this()
        {
            // A null reference copies nothing, and the base defaults stay in place.
            if (reference != null)
            {
                // Copies the field first and then the order value, the same two properties the
                // two-argument constructor sets.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTeacherPersonnelRewardsAndPunishmentOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            return new TBrTeacherPersonnelRewardsAndPunishmentOrder(this);
        }
    }
}
