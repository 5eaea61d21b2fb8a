/*
 * Pairs one per-app-info-card field with a BoOrderEnum value held in the inherited OrderField and
 * OrderType, with copy and clone support.
 */
namespace Galnolor.EpsInterface.PerAppInfoCard
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrPerAppInfoCardOrder : TBoFieldOrder<BrPerAppInfoCardField>
	{
		public TBrPerAppInfoCardOrder()
		{
		}

		/// <summary>
		/// Sets both properties directly without chaining to the parameterless constructor.
		/// </summary>
		public TBrPerAppInfoCardOrder(BrPerAppInfoCardField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrPerAppInfoCardOrder(TBrPerAppInfoCardOrder reference)
			: this()
		{
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrPerAppInfoCardOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new order with the same field and order type.
		/// </summary>
		public override object Clone()
		{
			return new TBrPerAppInfoCardOrder(this);
		}
	}
}
