/*
 * Describes one sort entry for BrClassroomCertificateField: the field to sort by and a BoOrderEnum
 * value, both stored in the base properties OrderField and OrderType.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassroomCertificate
{
	public class TBrClassroomCertificateOrder : TBoFieldOrder <BrClassroomCertificateField>
	{
		public TBrClassroomCertificateOrder () : base ()
		{}
		public TBrClassroomCertificateOrder (BrClassroomCertificateField field, BoOrderEnum order) : base ()
		{
			base.OrderField = field;
			base.OrderType = order;
		}
		public TBrClassroomCertificateOrder (TBrClassroomCertificateOrder reference) : this ()
		{
			// The copy is only these two base properties. A null source leaves both at whatever
			// the parameterless base constructor sets.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrClassroomCertificateOrder (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClassroomCertificateOrder (this);
		}	
	}
}
