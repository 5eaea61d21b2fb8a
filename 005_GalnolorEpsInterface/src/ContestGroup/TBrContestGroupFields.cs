using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestGroup
{
    /// <summary>
    /// TBrContestGroupFields 的摘要描述。
    /// 知の画面ランキング情報辞書フィールド
    /// </summary>
    public class TBrContestGroupFields : TBoFields<BrContestGroupField>
    {
        /// <summary>
        /// Initializes a new instance of the TBrContestGroupFields class.
        /// </summary>
        public TBrContestGroupFields()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestGroupFields class.
        /// </summary>
        /// <param name="fields">BrContestGroupField</param>
        public TBrContestGroupFields(params BrContestGroupField[] fields)
            : this()
        {
            // A null params array gives an empty field list.
            if (fields != null)
            {
                // Fields are added in argument order; duplicates are passed to Add each time.
                for (int index = 0; index < fields.Length; index++) Add(fields[index]);
            }
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestGroupFields class.
        /// </summary>
        /// <param name="reference">TBrContestGroupFields</param>
        public TBrContestGroupFields(TBrContestGroupFields reference)
            : this()
        {
            // A null reference leaves the list empty.
            if ((object)reference != null)
            {
                // Field values are added as they are, keeping the source's order and any repeats.
                for (int index = 0; index < reference.Count; index++) Add(reference[index]);
            }
        }

        /// <summary>
        /// Initializes a new instance of the TBrContestGroupFields class.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrContestGroupFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a separate list, so changes to its membership stay apart from this one.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestGroupFields(this);
        }
    }
}
