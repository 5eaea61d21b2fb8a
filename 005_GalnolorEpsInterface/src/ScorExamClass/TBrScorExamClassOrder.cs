/*
 * Represents one sort key for queries over the class exam batch statistics entity. The column and
 * direction are kept in OrderField and OrderType, which are inherited from TBoFieldOrder. Keys can
 * be built empty, from a column and direction, from another key, or from serialized data through
 * the base. Clone is carried out by the copy constructor, so it returns a distinct key with the
 * same column and direction.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamClass
{
    /// <summary>
    /// 按班级考试批次统计（eps_scor_exam_class）实体列对象查询排序类。
    /// </summary>
    public class TBrScorExamClassOrder : TBoFieldOrder<BrScorExamClassField>
    {
        #region 构造及析构函数
        /// <summary>构造函数。</summary>
        public TBrScorExamClassOrder()
            : base()
        {
        }

        /// <summary>以列对象查询排序及排序类型实例化按班级考试批次统计（eps_scor_exam_class）实体列对象查询排序类。</summary>
        /// <param name="field">列对象查询</param>
        /// <param name="order">排序类型</param>
        public TBrScorExamClassOrder(BrScorExamClassField field, BoOrderEnum order)
            : this()
        {
            // These assignments run after the chained parameterless constructor, so they override
            // the base defaults.
            this.OrderField = field;
            this.OrderType = order;

        }

        /// <summary>以参考对象实例化按班级考试批次统计（eps_scor_exam_class）实体列对象查询排序类；</summary>
        /// <param name="reference">参考对象。</param>
        public TBrScorExamClassOrder(TBrScorExamClassOrder reference)
            : this()
        {
            // A null reference does not throw. The key keeps its defaults.
            if (reference == null) return;

            // Both values are copied from the reference. Nothing else is copied, so any new state
            // must be added here too.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;

        }

        /// <summary>以序列化信息和流上下文实例化按班级考试批次统计（eps_scor_exam_class）实体列对象查询排序类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrScorExamClassOrder(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法。</summary>
        /// <returns>克隆后的对象。</returns>
        public override object Clone()
        {
            // A fresh key is built through the copy constructor rather than by memberwise copy.
            TBrScorExamClassOrder order = new TBrScorExamClassOrder(this);
            return order;
        }
        #endregion
    }
}
