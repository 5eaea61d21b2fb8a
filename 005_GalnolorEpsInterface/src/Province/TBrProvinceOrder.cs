/*
 * Pairs one province field with a sort direction. An instance can start empty, take a field and
 * direction, copy another order, or be restored from serialized data. Clone returns a new order
 * made by the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.Province
{
	public class TBrProvinceOrder : TBoFieldOrder<BrProvinceField>
	{
		public TBrProvinceOrder()
		{
		}
		public TBrProvinceOrder(BrProvinceField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		

		public TBrProvinceOrder(TBrProvinceOrder reference ) : this()
		{
			// A null source leaves the order as this() made it.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrProvinceOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		public override object Clone()
		{
			return new TBrProvinceOrder( this );

		}
	}
}
