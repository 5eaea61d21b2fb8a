/*
 * Keeps a list of sort entries for contest activity fields on TBoFieldOrders, read in the order
 * they were added. A list can start empty, from a params array, from another list copied entry by
 * entry with each entry cloned, or from serialization data restored by the base class. Clone uses
 * that copy path.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestActivity
{
    /// <summary>
    /// 竞赛活动(网刊)排序集合类。
    /// </summary>
    [Serializable]
    public class TBrContestActivityOrders : TBoFieldOrders<BrContestActivityField, TBrContestActivityOrder>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrContestActivityOrders() : base()
        {

        }

        /// <summary>
        /// 使用多个不定对象初始化集合。
        /// </summary>
        public TBrContestActivityOrders(params TBrContestActivityOrder[] orders) : this()
        {

            // A null array results in an empty list. Otherwise (a, b) gives a at index 0 and b at
            // index 1.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrContestActivityOrders(TBrContestActivityOrders reference) : this()
        {
            
            // A null reference leaves the list empty instead of throwing.
            if(reference!=null)
            {
                // Each entry's Clone result is cast back to TBrContestActivityOrder before it is
                // added, so a null entry throws here.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((TBrContestActivityOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        public TBrContestActivityOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // The new list holds clones of the entries, not the same objects.
            return new TBrContestActivityOrders(this);
        }
        #endregion
    }
}
