/*
 * Holds the sort items used to order type-difficulty distribution records by primary key.
 * Instances start empty, or are filled from an argument list or by copying another set. Copying
 * adds the Clone() result of each item rather than the item itself. Clone() reuses that copy path,
 * and deserialization is left to the base collection.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperTypeDifficulty
{
    /// <summary>
    /// 细目表题型难度分布主键排序集(TBrCombinationPaperTypeDifficultyOrders)
    /// <para>TBrCombinationPaperTypeDifficulty 的主键排序集</para>
    /// </summary>
    public class TBrCombinationPaperTypeDifficultyOrders : TBoFieldOrders<BrCombinationPaperTypeDifficultyField, TBrCombinationPaperTypeDifficultyOrder>
    {
        #region Initialize
        /// <summary>
        /// 构造默认 细目表题型难度分布主键排序集。
        /// </summary>
        public TBrCombinationPaperTypeDifficultyOrders() : base() { }
        /// <summary>
        /// 从指定的排序项初始化
        /// 细目表题型难度分布主键排序集。
        /// </summary>
        /// <param name="orders">排序项。</param>
        public TBrCombinationPaperTypeDifficultyOrders(params TBrCombinationPaperTypeDifficultyOrder[] orders) : this()
        {
            // A null array, for example from an explicit null argument, leaves the set empty.
            // Otherwise items are added in argument order.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
        }
        /// <summary>
        /// 从指定的 细目表题型难度分布主键排序集复制初始化
        /// 细目表题型难度分布主键排序集。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrCombinationPaperTypeDifficultyOrders(TBrCombinationPaperTypeDifficultyOrders reference) : this()
        {
            if (reference != null) {
                // The cast assumes each item's Clone() returns a
                // TBrCombinationPaperTypeDifficultyOrder. A null reference gives an empty set.
                for (int i = 0; i < reference.Count; i++) base.Add((TBrCombinationPaperTypeDifficultyOrder)reference[i].Clone());
            }
        }
        /// <summary>
        /// 构造默认 细目表题型难度分布主键排序集 类的新实例。
        /// </summary>
        /// <param name="info">要填充数据的 SerializationInfo。</param>
        /// <param name="context">此序列化的目标。</param>
        public TBrCombinationPaperTypeDifficultyOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    
        #region Interface
        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Routing through the copy constructor means the clone holds cloned items, not the
            // original item objects.
            return new TBrCombinationPaperTypeDifficultyOrders(this);
        }
        #endregion
    }
}
