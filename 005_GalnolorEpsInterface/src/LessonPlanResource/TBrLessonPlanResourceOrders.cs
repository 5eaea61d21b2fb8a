/*
 * Keeps an ordered list of lesson-plan resource sort rules in the inherited TBoFieldOrders
 * collection. Rules are added from a params array or copied from another list. The copy
 * constructor clones each rule, and Clone uses that constructor, so a cloned list shares no rule
 * objects with its source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanResource
{
    /// <summary>
    /// 备课课件资源 的构造器集合
    /// </summary>
    public class TBrLessonPlanResourceOrders : TBoFieldOrders<BrLessonPlanResourceField, TBrLessonPlanResourceOrder>
    {
        /// <summary>
        /// 构造空构造器集合
        /// </summary>
        public TBrLessonPlanResourceOrders()
            : base()
        {
        }

        /// <summary>
        /// 使用指定的构造器构造器集合
        /// </summary>
        /// <param name="orders">多个构造器</param>
        public TBrLessonPlanResourceOrders(params TBrLessonPlanResourceOrder[] orders)
            : this()
        {
            // An explicit null array adds nothing; a call with no arguments gets an empty params
            // array and also produces an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 使用指定的参考构造器集合新建一个构造器集合
        /// </summary>
        /// <param name="reference">参考构造器集合</param>
        public TBrLessonPlanResourceOrders(TBrLessonPlanResourceOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each rule's Clone builds a new TBrLessonPlanResourceOrder, so changing a rule in
                // one list leaves the other list's rule as it was; the cast restores the element
                // type.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanResourceOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造器集合
        /// </summary>
        public TBrLessonPlanResourceOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器集合的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrLessonPlanResourceOrders(this));
        }



    }
}
