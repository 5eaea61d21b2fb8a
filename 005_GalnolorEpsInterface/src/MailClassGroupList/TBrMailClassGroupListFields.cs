using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.MailClassGroupList {

	/// <summary>
	/// 模組代號設定檔 「查詢顯示的欄位」
	/// </summary>
	public class TBrMailClassGroupListFields : TBoFields<BrMailClassGroupListField> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrMailClassGroupListFields() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="fields">類別實體</param>
		public TBrMailClassGroupListFields(params BrMailClassGroupListField[] fields)
			: this() {
			// A null array or no arguments gives an empty field list; fields keep the order given,
			// which is the display order.
			if (fields != null) {
				for (int index = 0 ; index < fields.Length ; index++) base.Add(fields[index]);
			}
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrMailClassGroupListFields(TBrMailClassGroupListFields reference) : this() {
			if (reference != null) {
				// Fields are added as they are rather than cloned, since they are field
				// identifiers with nothing of their own to copy.
				for (int index = 0 ; index < reference.Count ; index++) base.Add(reference[index]);
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrMailClassGroupListFields class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrMailClassGroupListFields object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrMailClassGroupListFields object.</param>
		protected TBrMailClassGroupListFields(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// Delegates to the copy constructor, so the copy holds the same fields in the same
			// order but can be changed without touching this list.
			return new TBrMailClassGroupListFields(this);
		}

		#endregion
	}
}
