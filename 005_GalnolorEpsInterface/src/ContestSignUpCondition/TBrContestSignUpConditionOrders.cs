using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCondition
{
    /// <summary>
    /// TBrContestSignUpCondition 排序顺序对象。
    /// </summary>
    public class TBrContestSignUpConditionOrders : TBoFieldOrders<BrContestSignUpConditionField, TBrContestSignUpConditionOrder>
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrContestSignUpConditionOrders()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="orders">字段排序构成的集合。</param>
        public TBrContestSignUpConditionOrders(params TBrContestSignUpConditionOrder[] orders)
            : this()
        {
            // If null is passed explicitly instead of a list of orders, the collection simply
            // stays empty.
            if (orders != null)
            {
                // Orders are added in argument order and are not cloned, so the caller's order
                // objects are shared with this collection.
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 克隆已知的排序顺序对象，创建一个新的当前 TBrContestSignUpCondition 排序顺序对象的相同副本。
        /// </summary>
        /// <param name="reference">已知的排序顺序对象。</param>
        public TBrContestSignUpConditionOrders(TBrContestSignUpConditionOrders reference)
            : this()
        {
            // A null reference gives an empty collection.
            if (reference != null)
            {
                // Unlike the params constructor, each order is added as its Clone result rather
                // than the source's reference, and the source order of entries is kept.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrContestSignUpConditionOrder)reference[i].Clone());
            }
        }

        /// <summary>
        ///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 System.Collections.ObjectModel.Collection`1 类的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 System.Collections.ObjectModel.Collection`1 实例。</param>
        /// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        public TBrContestSignUpConditionOrders(SerializationInfo info, StreamingContext context)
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
            // Delegates to the copy constructor, so the clone keeps the same sequence of orders.
            return new TBrContestSignUpConditionOrders(this);
        }

        #endregion
    }
}
