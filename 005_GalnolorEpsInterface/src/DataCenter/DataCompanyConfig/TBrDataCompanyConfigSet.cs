/*
 * Serializable collection of TBrDataCompanyConfig records built on TBoRecordSet; Clone returns a
 * new set filled by the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.DataCenter.DataCompanyConfig
{
	//============================================
	// Business Record : TBrDataCompanyConfigSet
	//============================================
	[Serializable]
	public class TBrDataCompanyConfigSet : Galnolor.CoBusiness.TBoRecordSet<TBrDataCompanyConfig>
	{
		public	TBrDataCompanyConfigSet(){}
		public	TBrDataCompanyConfigSet( TBrDataCompanyConfigSet reference )
		{
			if(reference==null)
				return;
			// Each element's Clone result is cast back to TBrDataCompanyConfig before Add, keeping
			// source order; a null source leaves the new set empty.
			for(int i=0;i<reference.Count;i++)
				this.Add((TBrDataCompanyConfig)reference[i].Clone());
		}
		protected TBrDataCompanyConfigSet(SerializationInfo info, StreamingContext context):base(info, context){}
		public override Object Clone()
		{
			return new TBrDataCompanyConfigSet(this);
		}
	}
}
