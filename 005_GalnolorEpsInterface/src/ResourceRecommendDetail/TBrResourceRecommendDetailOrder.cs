/*
 * Pairs one resource recommend detail field with a sort direction. The order can start empty, take
 * a field and direction, copy another order, or be restored from serialized data. Clone returns a
 * new order holding the same field and direction.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourceRecommendDetail
{
	public class TBrResourceRecommendDetailOrder : TBoFieldOrder<BrResourceRecommendDetailField>
	{
		public TBrResourceRecommendDetailOrder()
		{
		}
		public TBrResourceRecommendDetailOrder(BrResourceRecommendDetailField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		

		public TBrResourceRecommendDetailOrder(TBrResourceRecommendDetailOrder reference ) : this()
		{
			// A null source leaves the order as this() made it, instead of throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrResourceRecommendDetailOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		public override object Clone()
		{
			return new TBrResourceRecommendDetailOrder( this );

		}
	}
}
