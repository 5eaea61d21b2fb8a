/*
 * Collects TBrMediaAssetApplyOrder sort entries in a TBoFieldOrders list. Entries come from a
 * params array or from another list, or are restored by serialization, and Clone makes a new list
 * by way of the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaAssetApply
{
    public class TBrMediaAssetApplyOrders : TBoFieldOrders<BrMediaAssetApplyField, TBrMediaAssetApplyOrder>
    {
        // 生成输出字段顺序列表的默认构造函数
        public TBrMediaAssetApplyOrders()
        {
        }

        // 带有多个参数的构造函数
        public TBrMediaAssetApplyOrders(params TBrMediaAssetApplyOrder[] orders)
            : this()
        {
            // A null array is skipped; otherwise the given order objects are added in array order,
            // so the caller and this list hold the same instances.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        // 复制构造函数
        public TBrMediaAssetApplyOrders(TBrMediaAssetApplyOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each source entry is cloned and cast back to TBrMediaAssetApplyOrder before Add,
                // so the copy keeps the source order; a null entry would throw here.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrMediaAssetApplyOrder)reference[i].Clone());
            }
        }
        // 用于序列化的构造函数
        public TBrMediaAssetApplyOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        // 复制 TBrMediaAssetApplyOrders 的实例
        public override object Clone()
        {
            return new TBrMediaAssetApplyOrders(this);
        }

    } //  class TBrMediaAssetApplyOrders
} // namespace Galnolor.EpsInterface.MediaAssetApply
