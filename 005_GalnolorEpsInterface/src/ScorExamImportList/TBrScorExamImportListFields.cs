/*
 * Builds a list of BrScorExamImportListField values from a params array or from another list.
 * Clone returns a new list with the same items in the same order, added directly rather than
 * cloned.
 */
namespace Galnolor.EpsInterface.ScorExamImportList
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrScorExamImportListFields : TBoFields<BrScorExamImportListField>
	{
		//构造函数
		public TBrScorExamImportListFields ()
			: base ()
		{
		}
		public TBrScorExamImportListFields (params BrScorExamImportListField[] fields)
			: this ()
		{
			// 检查参数
			if ( fields != null )
			{
				for (int i = 0; i < fields.Length; ++i)
					this.Add(fields[i]);
			}
		}
		public TBrScorExamImportListFields (TBrScorExamImportListFields reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				// Copying reaches this loop only for a non-null source; a null source gives an
				// empty list instead of an exception.
				for (int i = 0; i < reference.Count; ++i)
					this.Add(reference[i]);
			}
		}

		//序列化支持
        protected TBrScorExamImportListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrScorExamImportListFields(this);
		}
	}
}
