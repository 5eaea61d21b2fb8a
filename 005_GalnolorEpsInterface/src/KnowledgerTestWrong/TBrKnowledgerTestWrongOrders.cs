/*
 * Collects TBrKnowledgerTestWrongOrder sort keys in the order they are added. A collection can be
 * built from a params list, copied from another collection, or rebuilt by serialization. Clone
 * goes through the copy constructor, which clones each order rather than sharing it.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestWrong
{
	public class TBrKnowledgerTestWrongOrders : TBoFieldOrders<BrKnowledgerTestWrongField, TBrKnowledgerTestWrongOrder>
	{
		#region Constructor

		public TBrKnowledgerTestWrongOrders()
		{}

		/// <summary>
		/// Orders are added in argument order. A null array gives an empty collection, while a null
		/// element inside the array is handed to base.Add as it is.
		/// </summary>
		public TBrKnowledgerTestWrongOrders(params TBrKnowledgerTestWrongOrder[] orders) :
			this()
		{
			if (orders != null)
				for(int moveTo = 0; moveTo < orders.Length; moveTo++)
					base.Add(orders[moveTo]);
		}

		public TBrKnowledgerTestWrongOrders(TBrKnowledgerTestWrongOrders reference) : 
			this()
		{
			// Each order is cloned and cast back, so the copy and the source hold different order
			// objects.
			if (reference != null)
				for(int moveTo = 0; moveTo < reference.Count; moveTo++)
					base.Add((TBrKnowledgerTestWrongOrder)reference[moveTo].Clone());
		}

		public TBrKnowledgerTestWrongOrders(SerializationInfo info, StreamingContext context) : base ( info, context )
		{}
		#endregion

		#region Public Method
		/// <summary>
		/// 複製此類別。
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrKnowledgerTestWrongOrders(this);
		}
		#endregion
	}
}
