/*
 * Holds an ordered list of TBrResourceRecommendDetailOrder entries over
 * BrResourceRecommendDetailField, built empty, from a params array or as a copy. The copy
 * constructor and Clone give a new list whose entries are clones, so changing an entry in one list
 * leaves the other unchanged.
 */
namespace Galnolor.EpsInterface.ResourceRecommendDetail
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrResourceRecommendDetailOrders : TBoFieldOrders<BrResourceRecommendDetailField, TBrResourceRecommendDetailOrder>
	{
		//构造函数
		public TBrResourceRecommendDetailOrders ()
			: base ()
		{
		}
		public TBrResourceRecommendDetailOrders (params TBrResourceRecommendDetailOrder[] orders)
			: this ()
		{
			// 检查参数
			if ( orders != null )
			{
				for (int i = 0; i < orders.Length; ++i)
					this.Add(orders[i]);
			}
		}
		public TBrResourceRecommendDetailOrders (TBrResourceRecommendDetailOrders reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				for (int i = 0; i < reference.Count; ++i)
					this.Add((TBrResourceRecommendDetailOrder)reference[i].Clone());
			}
		}

		//序列化支持
        public TBrResourceRecommendDetailOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrResourceRecommendDetailOrders(this);
		}
	}
}
