using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
	/// <summary>
	/// This class represents an ordered list of &lt;TBrKnowledgeTestInfoOrder&gt;
	/// </summary>
	/// <seealso cref="TBrKnowledgeTestInfoOrder"/>
	public class TBrKnowledgeTestInfoOrders : TBoFieldOrders<BrKnowledgeTestInfoField, TBrKnowledgeTestInfoOrder>
	{
		/// <summary>
		/// Constructs a default &lt;TBrKnowledgeTestInfoOrders&gt;
		/// </summary>
		public TBrKnowledgeTestInfoOrders() : base() {}

		/// <summary>
		/// Creates a &lt;TBrKnowledgeTestInfoOrders&gt; from a variable number of &lt;TBrKnowledgeTestInfoOrder&gt;s
		/// </summary>
		/// <param name="orders">Any number of &lt;TBrKnowledgeTestInfoOrder&gt;</param>
		/// <seealso cref="TBrKnowledgeTestInfoOrder"/>
		public TBrKnowledgeTestInfoOrders(params TBrKnowledgeTestInfoOrder[] orders) : this()
		{
			// Passing null for the array leaves the list empty.
			if (orders != null)
			{
				// Orders keep their argument positions, which define the sequence in which sorting
				// is specified.
				for (int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		/// <summary>
		/// Creates a &lt;TBrKnowledgeTestInfoOrders&gt; from another &lt;TBrKnowledgeTestInfoOrders&gt;
		/// </summary>
		/// <param name="reference">A &lt;TBrKnowledgeTestInfoOrders&gt; to populate the new &lt;TBrKnowledgeTestInfoOrders&gt; with</param>
		public TBrKnowledgeTestInfoOrders(TBrKnowledgeTestInfoOrders reference) : this()
		{
			if (reference != null)
			{
				// The copy gets clones of each order, so edits to it do not reach the reference.
				// An element that is not a TCoExchangeable makes the cast throw.
				for (int i = 0; i < reference.Count; i++) Add((TBrKnowledgeTestInfoOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// Deserialization constructor; the base class rebuilds the orders from info.
		/// </summary>
		public TBrKnowledgeTestInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Clones the &lt;TBrKnowledgeTestInfoOrders&gt;
		/// </summary>
		/// <returns>A cloned &lt;TBrKnowledgeTestInfoOrders&gt;</returns>
		public override object Clone() { return new TBrKnowledgeTestInfoOrders(this); }
	}
}
