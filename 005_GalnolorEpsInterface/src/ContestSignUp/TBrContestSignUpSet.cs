/*
 * Holds TBrContestSignUp records in a TBoRecordSet; Clone yields a new set of per-record clones in
 * index order.
 */
namespace Galnolor.EpsInterface.ContestSignUp {
	using System;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using Galnolor.CoCommon;	
    using Galnolor.CoBusiness;
    using Newtonsoft.Json;
	using Galnolor.CoDatabase;

	/// <summary>
	/// 竞赛报名集合
	/// </summary>
	[Serializable]
	public class TBrContestSignUpSet : TBoRecordSet<TBrContestSignUp> {
		public TBrContestSignUpSet() {
		}

		public TBrContestSignUpSet(TBrContestSignUpSet reference) {			
			// A null reference leaves an empty set, since only the implicit base constructor has
			// run.
			if(reference == null)
				return;

			for(int i=0; i<reference.Count; i++){
				Add((TBrContestSignUp) reference[i].Clone());
			}
		}

		protected TBrContestSignUpSet(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrContestSignUpSet(this);			
		}
	}
}
