using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperType
{
    /// <summary>
    /// TBrCombinationPaperType 排序顺序对象。
    /// </summary>
    public class TBrCombinationPaperTypeOrders : TBoFieldOrders<BrCombinationPaperTypeField, TBrCombinationPaperTypeOrder>
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrCombinationPaperTypeOrders()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="orders">字段排序构成的集合。</param>
        public TBrCombinationPaperTypeOrders(params TBrCombinationPaperTypeOrder[] orders)
            : this()
        {
            // Passing null explicitly for the params array leaves the collection empty.
            if (orders != null)
            {
                // Entries are added in argument order without cloning, so the caller keeps
                // references to the same order objects.
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 克隆已知的排序顺序对象，创建一个新的当前 TBrCombinationPaperType 排序顺序对象的相同副本。
        /// </summary>
        /// <param name="reference">已知的排序顺序对象。</param>
        public TBrCombinationPaperTypeOrders(TBrCombinationPaperTypeOrders reference)
            : this()
        {
            // A null reference yields an empty collection.
            if (reference != null)
            {
                // Here each order is added as its Clone result instead of the source reference,
                // and entries keep the source order.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrCombinationPaperTypeOrder)reference[i].Clone());
            }
        }

        /// <summary>
        ///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 System.Collections.ObjectModel.Collection`1 类的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 System.Collections.ObjectModel.Collection`1 实例。</param>
        /// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        public TBrCombinationPaperTypeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        /// 克隆当前排序顺序对象，创建一个新的当前排序顺序对象的相同副本。
        /// </summary>
        /// <returns>克隆后生成的新的排序顺序对象。</returns>
        public override Object Clone()
        {
            // Clone delegates to the copy constructor, so the copy has the same entries in the
            // same sequence.
            return new TBrCombinationPaperTypeOrders(this);
        }

        #endregion
    }
}
