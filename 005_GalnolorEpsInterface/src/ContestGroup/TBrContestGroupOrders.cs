/*
 * Keeps a list of sort entries for contest group fields on TBoFieldOrders, read in the order they
 * were added. A list is created empty, from a params array, as a copy of another list with each
 * entry cloned, or from serialization data restored by the base class. Clone uses the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGroup
{
    /// <summary>
    /// 竞赛分组排序集合类。
    /// </summary>
    [Serializable]
    public class TBrContestGroupOrders : TBoFieldOrders<BrContestGroupField, TBrContestGroupOrder>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrContestGroupOrders() : base()
        {

        }

        /// <summary>
        /// 使用多个不定对象初始化集合。
        /// </summary>
        public TBrContestGroupOrders(params TBrContestGroupOrder[] orders) : this()
        {

            // A null array is ignored, which leaves the list empty. Items are added in array
            // order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrContestGroupOrders(TBrContestGroupOrders reference) : this()
        {
            
            // A null reference gives an empty list instead of an exception.
            if(reference!=null)
            {
                // Each entry is cloned and cast back to TBrContestGroupOrder before it is added. A
                // null entry throws at Clone.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((TBrContestGroupOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        public TBrContestGroupOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // The returned list holds clones of every entry.
            return new TBrContestGroupOrders(this);
        }
        #endregion
    }
}
