/*
 * Lists BrEmergencyEventInfoField values in a TBoFields collection; constructors add items through
 * Add in argument order, and Clone builds an independent list with the copy constructor.
 */
namespace Galnolor.EpsInterface.EmergencyEventInfo
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of fields for the table of EmergencyEventInfo.
	/// </summary>
	public class TBrEmergencyEventInfoFields : TBoFields<BrEmergencyEventInfoField>
	{
		public TBrEmergencyEventInfoFields() 
		{
		}

		public TBrEmergencyEventInfoFields(params BrEmergencyEventInfoField[] fields)
			: this()
		{
			// Both no arguments and an explicit null array end with an empty list.
			if (fields != null)
				for (int i = 0; i < fields.Length; ++i)
					Add(fields[i]);
		}
		
		public TBrEmergencyEventInfoFields(TBrEmergencyEventInfoFields reference)
			: this()
		{
			// Items go into the new list as they are, without Clone; a null source leaves it
			// empty.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add(reference[i]);
		}

		protected TBrEmergencyEventInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrEmergencyEventInfoFields(this) );
		}
	}
}
