/*
 * Describes one sort criterion for teaching-research-staff searches as a field plus a direction,
 * both kept in the TBoFieldOrder base. An instance can be built empty, from a field and direction,
 * as a copy of another criterion, or by deserialization, and Clone reuses the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.TrainingTopic;

namespace Galnolor.EpsInterface.TeachingResearchStaff
{
    /// <summary>
    /// 成员信息检索的排序方式描述
    /// </summary>
    public class TBrTeachingResearchStaffOrder : TBoFieldOrder<BrTeachingResearchStaffField>
    {
        /// <summary>
        /// 构造函数，初始化为默认状态
        /// </summary>
        public TBrTeachingResearchStaffOrder()
        {
        }

        /// <summary>
        /// 构造函数，使用值对字段、排序方式赋值
        /// </summary>
        /// <param name="field">字段编号</param>
        /// <param name="order">排序方式</param>
        public TBrTeachingResearchStaffOrder(BrTeachingResearchStaffField field, BoOrderEnum order)
        {
            // Both values are assigned as passed, with no check on the field or the direction
            // here.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝对象引用</param>
        public TBrTeachingResearchStaffOrder(TBrTeachingResearchStaffOrder reference)
            : this()
        {
            // Passing null keeps the default state set up by this() rather than raising an error.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        #region 序列化
        /// <summary>
        /// 特殊的构造函数，用在反序列时自动调用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeachingResearchStaffOrder(System.Runtime.Serialization.SerializationInfo info,
                                  System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion

        /// <summary>
        /// 克隆函数，克隆一个自身对象
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // The clone is a separate object holding the same field and direction as this
            // criterion.
            return new TBrTeachingResearchStaffOrder(this);
        }
    }
}
