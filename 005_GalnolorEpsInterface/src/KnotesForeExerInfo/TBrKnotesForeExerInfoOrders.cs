/*
 * Holds an ordered list of TBrKnotesForeExerInfoOrder sort conditions keyed by
 * BrKnotesForeExerInfoField, built on TBoFieldOrders. The params constructor adds the given
 * condition objects as they are, so the caller and this list share them. The copy constructor
 * clones every condition of another list, and Clone relies on it to return an independent copy.
 * The deserialization constructor passes everything to the base class.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
    /// <summary>
    /// 艺术节看台演练的排序类(生成)。
    /// </summary>
    public class TBrKnotesForeExerInfoOrders : TBoFieldOrders<BrKnotesForeExerInfoField, TBrKnotesForeExerInfoOrder>
    {
        #region 构造方法

        /// <summary>
        /// 初始化默认实例。
        /// </summary>
        public TBrKnotesForeExerInfoOrders()
            : base()
        { }

        /// <summary>
        /// 使用多个排序条件初始化实例。
        /// </summary>
        /// <param name="orders">字段排序条件。</param>
        public TBrKnotesForeExerInfoOrders(params TBrKnotesForeExerInfoOrder[] orders)
            : this()
        {
            // A call with no arguments gives an empty array and adds nothing. An explicit null
            // array is skipped, leaving the list empty. Otherwise conditions are added in argument
            // order, so (a, b) stores a at index 0 and b at index 1.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }

        /// <summary>
        /// 使用排序条件集合初始化实例。
        /// </summary>
        /// <param name="reference">引用的实例。</param>
        public TBrKnotesForeExerInfoOrders(TBrKnotesForeExerInfoOrders reference)
            : this()
        {
            // A null reference yields an empty list rather than an exception.
            if (reference != null)
            {
                // Conditions are cloned in index order, so the copy keeps the source's sequence
                // while changes to its conditions do not reach the source.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrKnotesForeExerInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 使用引用的字段排序条件集合反序列化初始化实例。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        public TBrKnotesForeExerInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region 基本方法
        /// <summary>
        /// 复制当前实例。
        /// </summary>
        /// <returns>复制后的对象实例。</returns>
        public override object Clone() { return new TBrKnotesForeExerInfoOrders(this); }
        #endregion
    }
}
