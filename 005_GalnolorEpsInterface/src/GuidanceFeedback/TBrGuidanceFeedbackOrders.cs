namespace Galnolor.EpsInterface.GuidanceFeedback
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;

    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;



    /// <summary>
    /// An ordered list of sort rules for feedback; earlier rules take precedence over later ones.
    /// </summary>
    public class TBrGuidanceFeedbackOrders : TBoFieldOrders<BrGuidanceFeedbackField, TBrGuidanceFeedbackOrder>
    {
        /// <summary>
        /// Starts empty; callers add rules in order of precedence.
        /// </summary>
        public TBrGuidanceFeedbackOrders()
        {
        }

        /// <summary>
        /// 使用初始数据构造函数。
        /// </summary>
        /// <param name="orders">TBrGuidanceFeedbackOrder类型的排序信息对象。</param>
        public TBrGuidanceFeedbackOrders(params TBrGuidanceFeedbackOrder[] orders) : this()
        {
            // Add all of the given orders.
            if (orders != null)
            {
                // Array order becomes sort precedence; a null array gives an empty list rather
                // than an error.
                for (int i = 0; i < orders.Length; i++)
                {
                    // The passed orders are stored by reference, not cloned, so the caller and
                    // this list share them.
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 使用引用构造函数。
        /// </summary>
        /// <param name="reference">被引用的TBrGuidanceFeedbackOrders类型对象。</param>
        public TBrGuidanceFeedbackOrders(TBrGuidanceFeedbackOrders reference)
            : this()
        {
            // Exit if the reference is null.
            if (reference == null)
                return;

            // Get each of the orders from the reference.
            for (int i = 0; i < reference.Count; i++)
            {
                // Each order is cloned here, so the copy and the reference hold separate order
                // objects.
                this.Add((TBrGuidanceFeedbackOrder)((TBrGuidanceFeedbackOrder)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrGuidanceFeedbackOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// 克隆方法
        /// </summary> 
        public override Object Clone()
        {
            // The clone keeps rule order because the copy constructor copies by index from first
            // to last.
            return new TBrGuidanceFeedbackOrders(this);
        }
    }
}
