/*
 * Collects TBrMailClassGroupList records in a serializable TBoRecordSet, and Clone produces a new
 * set through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MailClassGroupList
{    
	[Serializable]
	public class TBrMailClassGroupListSet : TBoRecordSet<TBrMailClassGroupList>	
	{
		public TBrMailClassGroupListSet()
		{

		}						

		public TBrMailClassGroupListSet(TBrMailClassGroupListSet  reference)
		{	
            // A null source returns early and leaves the set empty; otherwise each record is
            // cloned before it is added, in index order.
            if(reference == null )
				return;
		
			for(int i=0;i<reference.Count;i++)
			{
				this.Add((TBrMailClassGroupList)reference[i].Clone());
			}										
		}	

		protected TBrMailClassGroupListSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{			
				return new TBrMailClassGroupListSet(this);			
		}			
	}	
}
