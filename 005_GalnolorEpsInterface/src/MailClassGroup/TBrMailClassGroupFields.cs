/*
 * Keeps a list of BrMailClassGroupField values for TBoFields, filled from arguments, from another
 * list, or by deserialization, with Clone built on the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MailClassGroup
{    
	public class TBrMailClassGroupFields : TBoFields<BrMailClassGroupField>	
	{
		public TBrMailClassGroupFields()
		{

		}

		public TBrMailClassGroupFields(params BrMailClassGroupField[] fields):this()
		{
			if (fields != null)
			{
				for (int i=0;i<fields.Length;i++)					
					this.Add(fields[i]);
			}			
		}

		/// <summary>
		/// Adds each entry of the source as it is, with no per-item Clone; a null source gives an
		/// empty list.
		/// </summary>
		public TBrMailClassGroupFields(TBrMailClassGroupFields reference):this()
		{
			if(reference != null)
			{
				for(int i=0;i <reference.Count;i++)
					this.Add(reference[i]);
			}	    
		}

		protected TBrMailClassGroupFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			
				return new TBrMailClassGroupFields(this);				
		}		
	}
}
