// ==============================================================================
//
// ファイル名: TBrContestResourceFields.cs
//
// 機能概要:  知の画面テーブルを処理する属性フィールドコレクションクラスです。
//
// ==============================================================================

using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestResource
{
	/// <summary>
	/// TBrContestResourceFields 的摘要描述。
	/// 知の画面予定ファイル辞書フィールド
	/// </summary>
    public class TBrContestResourceFields : TBoFields<BrContestResourceField>
	{
        /// <summary>
        /// Initializes a new instance of the TBrContestResourceFields class.
        /// </summary>
        public TBrContestResourceFields()
            : base()
		{
		}
	    
        /// <summary>
        /// Initializes a new instance of the TBrContestResourceFields class.
        /// </summary>
        /// <param name="fields">BrContestResourceField</param>
		public TBrContestResourceFields(params BrContestResourceField[] fields) : this()
		{
			// Passing null explicitly as the array leaves the list empty rather than throwing.
			if (fields != null)
			{
				// Fields are added in argument order, and each repeat goes to Add again.
				for (int index = 0; index < fields.Length; index++) Add(fields[index]);
			}
		}

        /// <summary>
        /// Initializes a new instance of the TBrContestResourceFields class.
        /// </summary>
        /// <param name="reference">TBrContestResourceFields</param>
        public TBrContestResourceFields(TBrContestResourceFields reference) : this()
		{
			// A null reference gives an empty field list.
			if ((object)reference != null)
			{
				// Each field value is added as it is, so the copy matches the source in order and
				// repeats.
				for (int index = 0; index < reference.Count; index++) Add(reference[index]);
			}
		}

        /// <summary>
        /// Initializes a new instance of the TBrContestResourceFields class.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
		protected TBrContestResourceFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		/// Returns a separate field list; adding or removing fields on it leaves this list
		/// unchanged.
		/// </summary>
		public override object Clone()
		{
            return new TBrContestResourceFields(this);
		}
	}
}
