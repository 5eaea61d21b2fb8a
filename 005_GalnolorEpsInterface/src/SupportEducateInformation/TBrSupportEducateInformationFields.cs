/*
 * Keeps a list of SupportEducateInformation field selectors. The list is built from a params array
 * or from another list; Clone routes through the copy constructor, and null input at either entry
 * yields an empty list.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
	/// <summary>
	///		Business Object Fields Of TBrSupportEducateInformation
	/// </summary>
	public class TBrSupportEducateInformationFields : TBoFields<BrSupportEducateInformationField>
	{
		#region blcok Constructors

		public TBrSupportEducateInformationFields()
		{
		}

		public TBrSupportEducateInformationFields(params BrSupportEducateInformationField[] fields) : this()
		{
			if (fields == null) 
				return; 
			for (int i = 0; i < fields.Length; i ++)
				Add(fields[i]);
		}

		public TBrSupportEducateInformationFields(TBrSupportEducateInformationFields reference) : this()
		{
			if (reference == null) 
				return; 
			// Elements are added as they are, without cloning each one, so the copy holds the same
			// field values in the same order as the source.
			for (int i = 0; i < reference.Count; i ++)
				Add(reference[i]);
		}

		protected TBrSupportEducateInformationFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
		
		#region interface

		public override object Clone()                      
		{                                                   
			return new TBrSupportEducateInformationFields(this); 
		}                                                   

		#endregion
	}
}
