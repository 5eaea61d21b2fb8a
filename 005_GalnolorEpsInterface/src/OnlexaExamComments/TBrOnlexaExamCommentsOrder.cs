/*
 * Represents one sort instruction for the exam comments main table, pairing a field with a sort
 * direction. Instances come from the parameterless constructor, a field and direction pair, a copy
 * of another instance, or deserialization. Clone calls the copy constructor, so the new object
 * gets the same field and direction.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlexaExamComments
{
    using Galnolor.CoCommon;

    /// <summary>
    /// 考试评语模块主表排序类
    /// </summary>
    public class TBrOnlexaExamCommentsOrder : TBoFieldOrder<BrOnlexaExamCommentsField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrOnlexaExamCommentsOrder()
            : base()
        { }

        /// <summary>
        /// 构造相部分(字段、排序方式)初始化的对象
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrOnlexaExamCommentsOrder(BrOnlexaExamCommentsField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造个等于指定的对象
        /// </summary>
        /// <param name="reference"></param>
        public TBrOnlexaExamCommentsOrder(TBrOnlexaExamCommentsOrder reference)
            : this()
        {
            // With a null reference the copy keeps whatever defaults the parameterless constructor
            // gave it.
            if (reference == null)
            {
                return;
            }

            // 参照
            OrderField = reference.OrderField;
            // Field and direction are the only values this constructor transfers from the
            // reference.
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrOnlexaExamCommentsOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>返回克隆所得到的对象</returns>
        public override object Clone()
        {
            return new TBrOnlexaExamCommentsOrder(this);
        }
    }
}
