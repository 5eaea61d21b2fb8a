/*
 * Typed collection of office-progress order entries over the generic field-order base;
 * constructors fill it and Clone copies it entry by entry.
 */
namespace Galnolor.EpsInterface.OfficeProgress
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrOfficeProgressOrders : TBoFieldOrders<BrOfficeProgressField, TBrOfficeProgressOrder>
	{
		public TBrOfficeProgressOrders()
		{
		}

		/// <summary>
		/// Array elements reach Add unchanged and in sequence; a null array leaves the collection
		/// empty.
		/// </summary>
		public TBrOfficeProgressOrders(params TBrOfficeProgressOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					this.Add(orders[i]);
				}
			}
		}

		public TBrOfficeProgressOrders(TBrOfficeProgressOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add((TBrOfficeProgressOrder)reference[i].Clone());
				}
			}
		}

		public TBrOfficeProgressOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new collection whose entries are clones of this one's.
		/// </summary>
		public override object Clone()
		{
			return new TBrOfficeProgressOrders(this);
		}
	}
}
