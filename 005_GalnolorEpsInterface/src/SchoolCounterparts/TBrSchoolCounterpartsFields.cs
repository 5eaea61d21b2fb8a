/*
 * Collects BrSchoolCounterpartsField values in insertion order. The params constructor adds them
 * as given and skips a null array, and the copy constructor behind Clone re-adds each source item
 * itself rather than a clone of it.
 */
namespace Galnolor.EpsInterface.SchoolCounterparts
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrSchoolCounterpartsFields : TBoFields<BrSchoolCounterpartsField>
	{
		//构造函数
		public TBrSchoolCounterpartsFields ()
			: base ()
		{
		}
		public TBrSchoolCounterpartsFields (params BrSchoolCounterpartsField[] fields)
			: this ()
		{
			// 检查参数
			if ( fields != null )
			{
				for (int i = 0; i < fields.Length; ++i)
					this.Add(fields[i]);
			}
		}
		public TBrSchoolCounterpartsFields (TBrSchoolCounterpartsFields reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				// Reads through the indexer from 0 to Count - 1, so the copy keeps the source
				// order.
				for (int i = 0; i < reference.Count; ++i)
					this.Add(reference[i]);
			}
		}

		//序列化支持
        protected TBrSchoolCounterpartsFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrSchoolCounterpartsFields(this);
		}
	}
}
