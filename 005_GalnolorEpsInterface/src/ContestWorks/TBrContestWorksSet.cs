/*
 * Holds TBrContestWorks records in a TBoRecordSet; Clone produces a new set of per-record clones
 * in index order.
 */
namespace Galnolor.EpsInterface.ContestWorks {
	using System;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using Galnolor.CoCommon;	
    using Galnolor.CoBusiness;
    using Newtonsoft.Json;
	using Galnolor.CoDatabase;

	/// <summary>
	/// 竞赛作品集合
	/// </summary>
	[Serializable]
	public class TBrContestWorksSet : TBoRecordSet<TBrContestWorks> {
		public TBrContestWorksSet() {
		}

		public TBrContestWorksSet(TBrContestWorksSet reference) {			
			// A null reference leaves the new set empty, since only the implicit base constructor
			// has run.
			if(reference == null)
				return;

			for(int i=0; i<reference.Count; i++){
				Add((TBrContestWorks) reference[i].Clone());
			}
		}

		protected TBrContestWorksSet(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrContestWorksSet(this);			
		}
	}
}
