/*
 * Keeps an ordered list of TBrCombinationPaperRangeOrder entries over
 * BrCombinationPaperRangeField. It is filled from a params array, from a copy of another list, or
 * by the base class during deserialization, and Clone returns a list whose entries are all fresh
 * clones.
 */
namespace Galnolor.EpsInterface.CombinationPaperRange {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

    /// <summary>
    /// 组合试卷范围排序集合
    /// </summary>
    public class TBrCombinationPaperRangeOrders : TBoFieldOrders<BrCombinationPaperRangeField, TBrCombinationPaperRangeOrder> {
        public TBrCombinationPaperRangeOrders() {
        }

        /// <summary>
        /// 按传入参数<paramref name="orders"/>实例化排序集合
        /// </summary>
        /// <param name="orders">一组组合试卷范围排序对象</param>
        public TBrCombinationPaperRangeOrders(params TBrCombinationPaperRangeOrder[] orders) : this() {
            // With no arguments the params array is empty rather than null. Either case leaves the
            // list empty, and given entries are added in array order as they are.
            if(orders != null) {
                for(int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        public TBrCombinationPaperRangeOrders(TBrCombinationPaperRangeOrders reference) : this() {
            if(reference != null) {
                // Entries are cloned one by one in index order, so the new list keeps the source's
                // ordering sequence.
                for(int i = 0; i < reference.Count; i++) base.Add((TBrCombinationPaperRangeOrder)reference[i].Clone());
            }
        }

        public TBrCombinationPaperRangeOrders(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        public override object Clone() {
            return new TBrCombinationPaperRangeOrders(this);
        }
    }
}
