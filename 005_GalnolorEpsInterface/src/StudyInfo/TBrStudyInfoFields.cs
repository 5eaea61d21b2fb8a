/*
 * Keeps a list of StudyInfo field selectors. The list is filled from a params array or copied
 * element by element from another list, and Clone returns such a copy.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyInfo
{
	/// <summary>
	///		Business Object Fields Of TBrStudyInfo
	/// </summary>
	public class TBrStudyInfoFields : TBoFields<BrStudyInfoField>
	{
		#region blcok Constructors

		public TBrStudyInfoFields()
		{
		}

		public TBrStudyInfoFields(params BrStudyInfoField[] fields) : this()
		{
			// A null array gives an empty list. A call with no arguments passes an empty array, so
			// the loop runs zero times and the list is also empty.
			if (fields == null) 
				return; 
			for (int i = 0; i < fields.Length; i ++)
				Add(fields[i]);
		}

		public TBrStudyInfoFields(TBrStudyInfoFields reference) : this()
		{
			if (reference == null) 
				return; 
			for (int i = 0; i < reference.Count; i ++)
				Add(reference[i]);
		}

		protected TBrStudyInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
		
		#region interface

		public override object Clone()                      
		{                                                   
			return new TBrStudyInfoFields(this); 
		}                                                   

		#endregion
	}
}
