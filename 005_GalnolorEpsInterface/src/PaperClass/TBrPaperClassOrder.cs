/*
 * Pairs a paper-class field with a BoOrderEnum value in the inherited OrderField and OrderType
 * properties.
 */
namespace Galnolor.EpsInterface.PaperClass
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrPaperClassOrder : TBoFieldOrder<BrPaperClassField>
	{
		public TBrPaperClassOrder()
		{
		}

		public TBrPaperClassOrder(BrPaperClassField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Copies field and order type from the source, so Clone gives a separate order with the
		/// same values; a null source keeps the defaults.
		/// </summary>
		public TBrPaperClassOrder(TBrPaperClassOrder reference)
			: this()
		{
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrPaperClassOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrPaperClassOrder(this);
		}
	}
}
