using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestScore
{
    /// <summary>
    /// TBrContestScoreFields 的摘要描述。
    /// 知の画面分数ランキング情報辞書フィールド
    /// </summary>
    public class TBrContestScoreFields : TBoFields<BrContestScoreField>
    {
        /// <summary>
        /// Initializes a new instance of the TBrContestScoreFields class.
        /// </summary>
        public TBrContestScoreFields()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestScoreFields class.
        /// </summary>
        /// <param name="fields">BrContestScoreField</param>
        public TBrContestScoreFields(params BrContestScoreField[] fields)
            : this()
        {
            // A null params array is treated like no arguments, giving an empty field list.
            if (fields != null)
            {
                // Fields are added in the given order; repeats are passed to Add each time.
                for (int index = 0; index < fields.Length; index++) Add(fields[index]);
            }
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestScoreFields class.
        /// </summary>
        /// <param name="reference">TBrContestScoreFields</param>
        public TBrContestScoreFields(TBrContestScoreFields reference)
            : this()
        {
            // With a null reference the list stays empty instead of throwing.
            if ((object)reference != null)
            {
                // Field values are added as they are, keeping the source's order and any repeats.
                for (int index = 0; index < reference.Count; index++) Add(reference[index]);
            }
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestScoreFields class.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrContestScoreFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// New list with the same fields, so edits to either list stay separate.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestScoreFields(this);
        }
    }
}
