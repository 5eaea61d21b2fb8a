/*
 * Holds TBrCbrClassVideo records in a TBoRecordSet; Clone builds a new set whose records are each
 * cloned, in index order.
 */
namespace Galnolor.EpsInterface.CbrClassVideo {
	using System;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using Galnolor.CoCommon;	
    using Galnolor.CoBusiness;
    using Newtonsoft.Json;
	using Galnolor.CoDatabase;

	/// <summary>
	/// 班级视频集合
	/// </summary>
	[Serializable]
	public class TBrCbrClassVideoSet : TBoRecordSet<TBrCbrClassVideo> {
		public TBrCbrClassVideoSet() {
		}

		public TBrCbrClassVideoSet(TBrCbrClassVideoSet reference) {			
			// The base parameterless constructor runs implicitly, so a null reference simply
			// yields an empty set.
			if(reference == null)
				return;

			for(int i=0; i<reference.Count; i++){
				Add((TBrCbrClassVideo) reference[i].Clone());
			}
		}

		protected TBrCbrClassVideoSet(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrCbrClassVideoSet(this);			
		}
	}
}
