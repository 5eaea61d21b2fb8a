/*
 * An ordered collection of TBrKnotesForeExerListOrder sort entries on BrKnotesForeExerListField,
 * built empty, from a params list, from another collection, or by deserialization. The params
 * constructor adds the given order objects themselves, while the copy constructor and Clone add a
 * clone of each entry, so only the params path shares entries with the caller.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.KnotesForeExerList;
namespace Galnolor.EpsInterface.KnotesForeExerList{ 
	/// <summary>
    /// TBrKnotesForeExerListOrders, 条件字段订单集
    /// </summary>
    public class TBrKnotesForeExerListOrders : TBoFieldOrders<BrKnotesForeExerListField,TBrKnotesForeExerListOrder>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrKnotesForeExerListOrders() : base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">条件字段</param>
		public TBrKnotesForeExerListOrders(params TBrKnotesForeExerListOrder[] orders) : this()
		{
			// A call with no arguments passes an empty array, and an explicit null array is
			// skipped, so both leave the collection empty.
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
		public TBrKnotesForeExerListOrders(TBrKnotesForeExerListOrders reference) : this()
		{
			if(reference!=null)
			{
				// Entries are copied in index order, keeping their positions: a source holding A
				// then B yields clones of A then B.
				for(int i=0; i<reference.Count; i++)
					this.Add((TBrKnotesForeExerListOrder)reference[i].Clone());
			}
		}

        #region ISerializable 成员

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public TBrKnotesForeExerListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        #endregion

        #region ICoExchangeable  成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>TBrKnotesForeExerListOrders对象</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so it gets the per-entry cloning above.
            return new TBrKnotesForeExerListOrders(this);
        }
        #endregion
    }
}
