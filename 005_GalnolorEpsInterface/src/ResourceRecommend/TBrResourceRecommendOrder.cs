/*
 * Pairs one resource recommend field with a sort direction. The order can be built directly,
 * copied from another order, or restored from serialized data. Clone creates a new instance via
 * the copy constructor, and TBrResourceRecommendOrders relies on that when it copies.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourceRecommend
{
	public class TBrResourceRecommendOrder : TBoFieldOrder<BrResourceRecommendField>
	{
		public TBrResourceRecommendOrder()
		{
		}
		public TBrResourceRecommendOrder(BrResourceRecommendField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrResourceRecommendOrder( TBrResourceRecommendOrder reference ) : this()
		{
			// A null source keeps the defaults from this().
			if( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrResourceRecommendOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		public override object Clone()
		{
			return new TBrResourceRecommendOrder( this );
		}
	}
}
