/*
 * A list of sort orders for work-used links, each a TBrWorkUsedLinksOrder, on TBoFieldOrders keyed
 * by BrWorkUsedLinksField. It is built from a params array of orders or copied from another list.
 * The array constructor stores the given order objects as they are, while the copy constructor
 * stores a clone of each. Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkUsedLinks {
    /// <summary>
    /// 作用描述。TBrWorkUsedLinksOrders表示工作中常用查询对象集合，继承TBoFieldOrders。
    /// </summary>
    public class TBrWorkUsedLinksOrders : TBoFieldOrders<BrWorkUsedLinksField, TBrWorkUsedLinksOrder> {
        #region 构造函数
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrWorkUsedLinksOrders() {
            
        }
        
        /// <summary>
        /// 构造函数，传入数组来始化数包。
        /// </summary>
        /// <param name="orders">数组。</param>
        public TBrWorkUsedLinksOrders(params TBrWorkUsedLinksOrder[] orders) : this() {
            // A null array is ignored. A call with no arguments passes a zero-length array, so
            // nothing is added.
            if (orders != null) {
                for (int i = 0; i < orders.Length; i++) {
                    // The caller's order objects are added, not copies, so changing one later also
                    // changes this list. The first argument is the first sort key.
                    this.Add(orders[i]);
                }
            }
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">拷贝参考。</param>
        public TBrWorkUsedLinksOrders(TBrWorkUsedLinksOrders reference) : this() {
            // A null source leaves the list empty.
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++) {
                    // Clone returns object, so the cast back to TBrWorkUsedLinksOrder is needed.
                    // Cloning keeps the copy from sharing order objects with the source.
                    this.Add((TBrWorkUsedLinksOrder) reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 序列化构造函数。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrWorkUsedLinksOrders(SerializationInfo info,
                                      StreamingContext context) : base(info, context) {
            
        }
        #endregion
        
        #region 公共方法
        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns>克隆的序列。</returns>
        public override object Clone() {
            // The result holds cloned orders in the source's sequence.
            return new TBrWorkUsedLinksOrders(this);
        }
        #endregion
    }
}
