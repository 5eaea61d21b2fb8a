using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgeTestList
{
	/// <summary>
	/// This class represents an ordered list of &lt;TBrKnowledgeTestListOrder&gt;
	/// </summary>
	/// <seealso cref="TBrKnowledgeTestListOrder"/>
	public class TBrKnowledgeTestListOrders : TBoFieldOrders<BrKnowledgeTestListField, TBrKnowledgeTestListOrder>
	{
		/// <summary>
		/// Constructs a default &lt;TBrKnowledgeTestListOrders&gt;
		/// </summary>
		public TBrKnowledgeTestListOrders() : base() {}

		/// <summary>
		/// Creates a &lt;TBrKnowledgeTestListOrders&gt; from a variable number of &lt;TBrKnowledgeTestListOrder&gt;s
		/// </summary>
		/// <param name="orders">Any number of &lt;TBrKnowledgeTestListOrder&gt;</param>
		/// <seealso cref="TBrKnowledgeTestListOrder"/>
		public TBrKnowledgeTestListOrders(params TBrKnowledgeTestListOrder[] orders) : this()
		{
			// A null array leaves the list empty.
			if (orders != null)
			{
				// Argument order is kept, since the position of each order in this list is its
				// place in the sort sequence.
				for (int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		/// <summary>
		/// Creates a &lt;TBrKnowledgeTestListOrders&gt; from another &lt;TBrKnowledgeTestListOrders&gt;
		/// </summary>
		/// <param name="reference">A &lt;TBrKnowledgeTestListOrders&gt; to populate the new &lt;TBrKnowledgeTestListOrders&gt; with</param>
		public TBrKnowledgeTestListOrders(TBrKnowledgeTestListOrders reference) : this()
		{
			if (reference != null)
			{
				// Each order is cloned, so changing an order in the copy leaves the reference
				// untouched. The cast throws if an element is not a TCoExchangeable.
				for (int i = 0; i < reference.Count; i++) Add((TBrKnowledgeTestListOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// Deserialization constructor; the base restores the orders from info.
		/// </summary>
		public TBrKnowledgeTestListOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Clones the &lt;TBrKnowledgeTestListOrders&gt;
		/// </summary>
		/// <returns>A cloned &lt;TBrKnowledgeTestListOrders&gt;</returns>
		public override object Clone() { return new TBrKnowledgeTestListOrders(this); }
	}
}
