/*
 * Holds a single sort instruction for exam analysis list queries: one BrExamAnalysisListField to
 * sort on and a BoOrderEnum direction, both stored in the TBoFieldOrder base. An instance is built
 * directly, copied from another order, or rebuilt by the serialization constructor. Clone returns
 * a separate copy through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamAnalysisList
{
    /// <summary>
    /// 应用-[业务层]-考试切面分析列表子类
    /// </summary>
    [Serializable]
    public class TBrExamAnalysisListOrder : TBoFieldOrder<BrExamAnalysisListField>
    {
         /// <summary>
        /// 构造函数，default null
        /// </summary>
        public TBrExamAnalysisListOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrExamAnalysisListOrder(BrExamAnalysisListField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are taken from the arguments as given; nothing checks their
            // values.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        /// <param name="reference">被克隆对象</param>
        public TBrExamAnalysisListOrder(TBrExamAnalysisListOrder reference)
            : this()
        {
            // A null reference leaves the field and direction at whatever the base constructor
            // set; otherwise only these two values are copied.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrExamAnalysisListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        public override object Clone()
        {
            return new TBrExamAnalysisListOrder(this);
        }
    }
}
