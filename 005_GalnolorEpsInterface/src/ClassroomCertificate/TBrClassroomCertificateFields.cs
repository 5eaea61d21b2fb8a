using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ClassroomCertificate
{
	/// <summary>
	/// TBrClassroomCertificateFields is for specifying fields in retrieving.
	/// </summary>
	public class TBrClassroomCertificateFields : TBoFields<BrClassroomCertificateField>
	{
		#region Constructor
		/// <summary>
		///  Constructor
		/// </summary>
		public TBrClassroomCertificateFields() : base()
		{
		}

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrClassroomCertificateFields(params BrClassroomCertificateField[] fields) : this()
		{
			// A null array gives an empty field selection.
			if (fields!=null)
			{
				// Fields are added in the order given, with duplicates passed straight to Add.
				foreach (BrClassroomCertificateField field in fields)
					this.Add(field);
			}
		}					

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source fields</param>
		public TBrClassroomCertificateFields(TBrClassroomCertificateFields reference) : this()
		{
            // A null source gives an empty selection.
            if(reference!=null)
            {
                // Fields are copied without cloning, unlike the order lists; the existing note
                // marks this as intended for field values.
                for (int i=0; i < reference.Count; ++i) 
				    this.Add(reference[i]);  // Not clone! 
            }
		}  // Copy ClassroomCertificateFields

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrClassroomCertificateFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor

		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrClassroomCertificateFields</returns>
		public override object Clone()
		{	
			// Clone goes through the copy constructor, so the new selection holds the same fields
			// without cloning them.
			return new TBrClassroomCertificateFields(this);
		}

	} // TBrClassroomCertificateFields

} // Namespace
