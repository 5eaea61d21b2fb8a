/*
 * Serializable record set of contest scores on top of TBoRecordSet. Its copy constructor and Clone
 * clone each record separately, so the new set gets its own record objects rather than the
 * source's.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestScore {
    /// <summary>
    ///  记录集
    /// </summary>
    [Serializable()]
    public class TBrContestScoreSet : Galnolor.CoBusiness.TBoRecordSet<Galnolor.EpsInterface.ContestScore.TBrContestScore> {
        #region 构造函数

        public TBrContestScoreSet() {
        }
        
        public TBrContestScoreSet(TBrContestScoreSet reference) {
            if(reference == null) {
                return;
            }

            // Each Clone result is cast back to TBrContestScore, so a record whose Clone returns
            // another type throws InvalidCastException; a null reference returns early and leaves
            // the set empty.
            for(int index = 0; index < reference.Count; index++) {
                this.Add((Galnolor.EpsInterface.ContestScore.TBrContestScore)reference[index].Clone());
            }
        }
        
        protected TBrContestScoreSet(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        #endregion
        #region Cloneable接口方法

        public override object Clone() {
               return new TBrContestScoreSet(this);
        }
        
        #endregion
    }
}
