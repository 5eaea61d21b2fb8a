/*
 * Gathers TBrOnlexaExamCommentsOrder sort entries in a TBoFieldOrders list. It can be filled from
 * a params array, copied from another list, or restored by serialization, and Clone delegates to
 * the copy constructor to return a new list.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.OnlexaExamComments
{
    public class TBrOnlexaExamCommentsOrders : TBoFieldOrders<BrOnlexaExamCommentsField, TBrOnlexaExamCommentsOrder>
    {
        // 生成输出字段顺序列表的默认构造函数
        public TBrOnlexaExamCommentsOrders()
        {
        }

        // 带有多个参数的构造函数
        public TBrOnlexaExamCommentsOrders(params TBrOnlexaExamCommentsOrder[] orders)
            : this()
        {
            // When the array is null nothing is added; otherwise every element is handed to the
            // base Add in index order, and the caller's objects are shared.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        // 复制构造函数
        public TBrOnlexaExamCommentsOrders(TBrOnlexaExamCommentsOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is passed through Clone and cast to TBrOnlexaExamCommentsOrder, so a
                // copy has the same length and order as the source; a null source list gives an
                // empty copy.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrOnlexaExamCommentsOrder)reference[i].Clone());
            }
        }
        // 用于序列化的构造函数
        public TBrOnlexaExamCommentsOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        // 复制 TBrOnlexaExamCommentsOrders 的实例
        public override object Clone()
        {
            return new TBrOnlexaExamCommentsOrders(this);
        }

    } //  class TBrOnlexaExamCommentsOrders
} // namespace Galnolor.EpsInterface.OnlexaExamComments
