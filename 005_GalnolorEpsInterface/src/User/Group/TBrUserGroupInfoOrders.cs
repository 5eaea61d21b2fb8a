/*
 * A list of sort orders for user group info, each a TBrUserGroupInfoOrder, on TBoFieldOrders keyed
 * by BrUserGroupInfoField. The list can be built from a params array of orders or copied from
 * another list. The two paths differ: the array constructor adds the given order objects
 * themselves, while the copy constructor adds a clone of each. Clone uses the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.Group {
    /// <summary>
    /// 作用描述。TBrUserGroupInfoOrders表示用户组信息部分关键字集合，继承TBoFieldOrders。
    /// </summary>
    public class TBrUserGroupInfoOrders : TBoFieldOrders<BrUserGroupInfoField, TBrUserGroupInfoOrder> {
        #region 构造函数
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrUserGroupInfoOrders() {
            
        }
        
        /// <summary>
        /// 构造函数，传入数组来始化数包。
        /// </summary>
        /// <param name="orders">数组。</param>
        public TBrUserGroupInfoOrders(params TBrUserGroupInfoOrder[] orders) : this() {
            // A null array is skipped, and a call with no arguments leaves the list empty.
            if (orders != null) {
                for (int i = 0; i < orders.Length; i++) {
                    // The caller's order objects are added without cloning, so a later change to
                    // one of them shows up in this list. The first argument becomes the first sort
                    // key.
                    this.Add(orders[i]);
                }
            }
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">拷贝参考。</param>
        public TBrUserGroupInfoOrders(TBrUserGroupInfoOrders reference) : this() {
            // A null source gives an empty list.
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++) {
                    // Each order is cloned and cast back, because Clone returns object, so the
                    // copy does not share order objects with the source.
                    this.Add((TBrUserGroupInfoOrder) reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 序列化构造函数。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrUserGroupInfoOrders(SerializationInfo info,
                                      StreamingContext context) : base(info, context) {
            
        }
        #endregion
        
        #region 公共方法
        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns>克隆的序列。</returns>
        public override object Clone() {
            // The result holds cloned orders in the same sequence.
            return new TBrUserGroupInfoOrders(this);
        }
        #endregion
    }
}
