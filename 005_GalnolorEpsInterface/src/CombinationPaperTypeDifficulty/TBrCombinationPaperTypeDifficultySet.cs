/*
 * Keeps a list of combination paper type-difficulty records; copying or Clone builds a new set
 * whose entries come from each record's Clone, in the source's index order.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CombinationPaperTypeDifficulty {
    [Serializable]
    public class TBrCombinationPaperTypeDifficultySet : TBoRecordSet<TBrCombinationPaperTypeDifficulty> {
        #region 构造方法
        public TBrCombinationPaperTypeDifficultySet() : base() { }
        public TBrCombinationPaperTypeDifficultySet(TBrCombinationPaperTypeDifficultySet reference) : base() {
            // Null reference: returns at once, leaving the new set with no records.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++) {
                // The cast expects Clone to return a TBrCombinationPaperTypeDifficulty; another
                // type throws InvalidCastException.
                this.Add((TBrCombinationPaperTypeDifficulty)reference[i].Clone());
            }
        }

        protected TBrCombinationPaperTypeDifficultySet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        public override System.Object Clone() {
            return new TBrCombinationPaperTypeDifficultySet(this);
        }
        #endregion
    }
}
