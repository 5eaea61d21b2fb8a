/*
 * Keeps a sequence of TBrLessonTypeOrder sort entries on TBoFieldOrders. It is built from a params
 * array or another list, or restored by serialization, and Clone returns a fresh list made by the
 * copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonType
{
    public class TBrLessonTypeOrders : TBoFieldOrders<BrLessonTypeField, TBrLessonTypeOrder>
    {
        // 生成输出字段顺序列表的默认构造函数
        public TBrLessonTypeOrders()
        {
        }

        // 带有多个参数的构造函数
        public TBrLessonTypeOrders(params TBrLessonTypeOrder[] orders)
            : this()
        {
            // Passing null or an empty array leaves the list empty; otherwise the given order
            // objects themselves are added in sequence.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        // 复制构造函数
        public TBrLessonTypeOrders(TBrLessonTypeOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are cloned one by one and cast to TBrLessonTypeOrder, which keeps the
                // source order; a null reference list yields an empty list.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrLessonTypeOrder)reference[i].Clone());
            }
        }
        // 用于序列化的构造函数
        public TBrLessonTypeOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        // 复制 TBrLessonTypeOrders 的实例
        public override object Clone()
        {
            return new TBrLessonTypeOrders(this);
        }

    } //  class TBrLessonTypeOrders
} // namespace Galnolor.EpsInterface.LessonType
