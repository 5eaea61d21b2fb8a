/*
 * Holds an ordered list of TBrLessonPlanTopicOrder sort entries on TBoFieldOrders. The list is
 * filled from a params array or from another list, or restored by serialization, and Clone builds
 * a new list through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanTopic
{
    public class TBrLessonPlanTopicOrders : TBoFieldOrders<BrLessonPlanTopicField, TBrLessonPlanTopicOrder>
    {
        // 生成输出字段顺序列表的默认构造函数
        public TBrLessonPlanTopicOrders()
        {
        }

        // 带有多个参数的构造函数
        public TBrLessonPlanTopicOrders(params TBrLessonPlanTopicOrder[] orders)
            : this()
        {
            // A null array adds nothing; entries are added in array order through the base Add,
            // and the list keeps the same order objects the caller passed.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        // 复制构造函数
        public TBrLessonPlanTopicOrders(TBrLessonPlanTopicOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry goes through its own Clone and a cast back to TBrLessonPlanTopicOrder
                // instead of being shared as in the params constructor; a null entry would throw
                // NullReferenceException here.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrLessonPlanTopicOrder)reference[i].Clone());
            }
        }
        // 用于序列化的构造函数
        public TBrLessonPlanTopicOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        // 复制 TBrLessonPlanTopicOrders 的实例
        public override object Clone()
        {
            return new TBrLessonPlanTopicOrders(this);
        }

    } //  class TBrLessonPlanTopicOrders
} // namespace Galnolor.EpsInterface.LessonPlanTopic
