/*
 * Keeps a list of BrMediaAssetApplyListField values for TBoFields; entries come from constructor
 * arguments, from another list or from deserialization, and Clone returns a new list made by the
 * copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetApplyList
{    
	public class TBrMediaAssetApplyListFields : TBoFields<BrMediaAssetApplyListField>	
	{
		public TBrMediaAssetApplyListFields()
		{

		}

		public TBrMediaAssetApplyListFields(params BrMediaAssetApplyListField[] fields):this()
		{
			// A null params array leaves the list empty; otherwise entries are added in argument
			// order.
			if (fields != null)
			{
				for (int i=0;i<fields.Length;i++)					
					this.Add(fields[i]);
			}			
		}

		public TBrMediaAssetApplyListFields(TBrMediaAssetApplyListFields reference):this()
		{
			if(reference != null)
			{
				for(int i=0;i <reference.Count;i++)
					this.Add(reference[i]);
			}	    
		}

		protected TBrMediaAssetApplyListFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			
				return new TBrMediaAssetApplyListFields(this);				
		}		
	}
}
