/*
 * Typed collection of teaching-notes order entries built on the generic field-order collection,
 * with array, copy and deserialization constructors.
 */
namespace Galnolor.EpsInterface.OfficeTeachNotes
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrOfficeTeachNotesOrders : TBoFieldOrders<BrOfficeTeachNotesField, TBrOfficeTeachNotesOrder>
	{
		public TBrOfficeTeachNotesOrders()
		{
		}

		/// <summary>
		/// Elements are added in array order without cloning; null input gives an empty collection.
		/// </summary>
		public TBrOfficeTeachNotesOrders(params TBrOfficeTeachNotesOrder[] orders)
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

		public TBrOfficeTeachNotesOrders(TBrOfficeTeachNotesOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					// The cast is needed because Clone returns object; each source entry is cloned
					// before Add.
					this.Add((TBrOfficeTeachNotesOrder)reference[i].Clone());
				}
			}
		}

		public TBrOfficeTeachNotesOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrOfficeTeachNotesOrders(this);
		}
	}
}
