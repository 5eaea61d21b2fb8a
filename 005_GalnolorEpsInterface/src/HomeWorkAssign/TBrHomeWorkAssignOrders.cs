namespace Galnolor.EpsInterface.HomeWorkAssign
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;

    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;



    /// <summary>
    /// An ordered list of sort rules; the position of each rule in the list decides its precedence.
    /// </summary>
    public class TBrHomeWorkAssignOrders : TBoFieldOrders<BrHomeWorkAssignField, TBrHomeWorkAssignOrder>
    {
        /// <summary>
        /// Starts with no sort rules; callers add them in order of precedence.
        /// </summary>
        public TBrHomeWorkAssignOrders()
        {
        }

        /// <summary>
        /// 使用初始数据构造函数。
        /// </summary>
        /// <param name="orders">TBrHomeWorkAssignOrder类型的排序信息对象。</param>
        public TBrHomeWorkAssignOrders(params TBrHomeWorkAssignOrder[] orders) : this()
        {
            // Add all of the given orders.
            if (orders != null)
            {
                // Orders are added in array order, so the first argument becomes the primary sort
                // key; a null array gives an empty list.
                for (int i = 0; i < orders.Length; i++)
                {
                    // The given order objects are added as they are, not cloned, so later changes
                    // to them show up in this list.
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 使用引用构造函数。
        /// </summary>
        /// <param name="reference">被引用的TBrHomeWorkAssignOrders类型对象。</param>
        public TBrHomeWorkAssignOrders(TBrHomeWorkAssignOrders reference)
            : this()
        {
            // Exit if the reference is null.
            if (reference == null)
                return;

            // Get each of the orders from the reference.
            for (int i = 0; i < reference.Count; i++)
            {
                // Unlike the params constructor, this one clones every order, so the copy can be
                // changed without touching the reference.
                this.Add((TBrHomeWorkAssignOrder)((TBrHomeWorkAssignOrder)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrHomeWorkAssignOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// 克隆方法
        /// </summary> 
        public override Object Clone()
        {
            // The clone keeps the same precedence, since the copy constructor walks the rules from
            // first to last.
            return new TBrHomeWorkAssignOrders(this);
        }
    }
}
