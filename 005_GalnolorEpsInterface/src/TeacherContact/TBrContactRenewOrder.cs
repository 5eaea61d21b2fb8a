/*
 * Describes one sort rule for contact renewal data: a field to sort by plus a direction. A rule
 * can be built empty, from a field and a direction, from another rule, or from serialized data.
 * Clone returns a new rule through the copy constructor, which copies only OrderField and
 * OrderType.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherContact
{
    /// <summary>
    ///  联系人续订排序
    /// </summary>
    public class TBrContactRenewOrder : TBoFieldOrder<BrContactRenewField>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrContactRenewOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrContactRenewOrder(BrContactRenewField field, BoOrderEnum order)
        {
            // This constructor has no explicit chain, so the base's parameterless constructor runs
            // before the two properties are set.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrContactRenewOrder(TBrContactRenewOrder reference)
            : this()
        {
            // A null source leaves the rule exactly as the parameterless constructor made it.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        ///  序列化构造函数
        /// </summary>
        protected TBrContactRenewOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        ///  实例复制函数
        /// </summary>
        public override object Clone()
        {
            return new TBrContactRenewOrder(this);
        }

        #endregion
    }

}
