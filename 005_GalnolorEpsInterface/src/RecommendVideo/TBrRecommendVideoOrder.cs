/*
 * Pairs one recommend video field with a sort direction. The order can start empty, take a field
 * and direction, copy another order, or be restored from serialized data. Clone builds a new
 * instance through the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.RecommendVideo
{
	public class TBrRecommendVideoOrder : TBoFieldOrder<BrRecommendVideoField>
	{
		public TBrRecommendVideoOrder()
		{
		}
		public TBrRecommendVideoOrder(BrRecommendVideoField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		

		public TBrRecommendVideoOrder(TBrRecommendVideoOrder reference ) : this()
		{
			// Without this check a null source would throw. With it, the copy keeps its defaults.
			if( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrRecommendVideoOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		public override object Clone()
		{
			return new TBrRecommendVideoOrder( this );
		}
	}
}
