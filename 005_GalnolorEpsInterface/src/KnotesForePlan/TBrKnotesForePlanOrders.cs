/*
 * A collection of TBrKnotesForePlanOrder sort entries on BrKnotesForePlanField that can start
 * empty, take order objects through params, copy another collection, or be restored by
 * deserialization. Orders passed through params are stored as given, whereas copying or cloning
 * stores a separate clone of every entry from the source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.KnotesForePlan;
namespace Galnolor.EpsInterface.KnotesForePlan{ 
	/// <summary>
    /// TBrKnotesForePlanOrders, 条件字段订单集
    /// </summary>
    public class TBrKnotesForePlanOrders : TBoFieldOrders<BrKnotesForePlanField,TBrKnotesForePlanOrder>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrKnotesForePlanOrders() : base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">条件字段</param>
		public TBrKnotesForePlanOrders(params TBrKnotesForePlanOrder[] orders) : this()
		{
			// A null array, or no arguments at all, leaves the collection empty rather than
			// throwing.
			if(orders!=null)
			{
				for(int i=0; i<orders.Length; i++)
					this.Add(orders[i]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">条件字段集</param>
		public TBrKnotesForePlanOrders(TBrKnotesForePlanOrders reference) : this()
		{
			if(reference!=null)
			{
				// The loop walks the source by index, so each clone keeps its position: sources
				// [A, B] give [clone of A, clone of B].
				for(int i=0; i<reference.Count; i++)
					this.Add((TBrKnotesForePlanOrder)reference[i].Clone());
			}
		}

        #region ISerializable 成员

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public TBrKnotesForePlanOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        #endregion

        #region ICoExchangeable  成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>TBrKnotesForePlanOrders对象</returns>
        public override object Clone()
        {
            // Cloning reuses the copy constructor and its per-entry clones.
            return new TBrKnotesForePlanOrders(this);
        }
        #endregion
    }
}
