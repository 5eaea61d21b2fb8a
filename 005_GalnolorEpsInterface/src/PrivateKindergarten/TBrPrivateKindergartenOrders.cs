/*
 * Holds an ordered list of sort orders over private kindergarten fields. The list can start empty,
 * be filled from a params array, copy another list by cloning its orders, or be restored from
 * serialized data. Clone works through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.PrivateKindergarten
{
    public class TBrPrivateKindergartenOrders : TBoFieldOrders<BrPrivateKindergartenField, TBrPrivateKindergartenOrder>
	{
		public TBrPrivateKindergartenOrders() : base()
		{
		}

        public TBrPrivateKindergartenOrders(params TBrPrivateKindergartenOrder[] orders) : this()
		{
			// Calling with no arguments passes an empty array, and an explicit null passes null;
			// both leave the list empty. Null elements are still handed to Add.
			if (orders == null)
				return;
			for (int i = 0; i < orders.Length; i++)
				Add(orders[i]);
		}

        public TBrPrivateKindergartenOrders(TBrPrivateKindergartenOrders reference)
			: this()
		{
			if (reference == null)
				return;
			// Each order is cloned and cast back rather than shared. The cast throws if an
			// element's Clone returns another type.
			for (int i = 0; i < reference.Count; i++)
                Add((TBrPrivateKindergartenOrder)reference[i].Clone());
		}
        public TBrPrivateKindergartenOrders(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
            return new TBrPrivateKindergartenOrders(this);
		}
	}
}
