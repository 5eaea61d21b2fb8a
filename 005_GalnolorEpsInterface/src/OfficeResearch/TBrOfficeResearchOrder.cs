/*
 * Pairs one office-research field with a BoOrderEnum value, kept in the inherited OrderField and
 * OrderType, and copies that pair for Clone.
 */
namespace Galnolor.EpsInterface.OfficeResearch
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrOfficeResearchOrder : TBoFieldOrder<BrOfficeResearchField>
	{
		public TBrOfficeResearchOrder()
		{
		}

		public TBrOfficeResearchOrder(BrOfficeResearchField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copies both properties from the source; with a null source the parameterless
		/// constructor's defaults stay.
		/// </summary>
		public TBrOfficeResearchOrder(TBrOfficeResearchOrder reference)
			: this()
		{
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrOfficeResearchOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrOfficeResearchOrder(this);
		}
	}
}
