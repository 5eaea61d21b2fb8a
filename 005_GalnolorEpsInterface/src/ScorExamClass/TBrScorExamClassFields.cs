/*
 * Holds a list of score exam class fields. The list can start empty, be filled from a params
 * array, copy another list, or be restored from serialized data. Clone goes through the copy
 * constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ScorExamClass
{
	public class TBrScorExamClassFields : TBoFields<BrScorExamClassField>
	{
		public TBrScorExamClassFields() : base()
		{
		}

		public TBrScorExamClassFields(params BrScorExamClassField[] fields)
			: this()
		{
			// Both an empty argument list and an explicit null yield an empty list.
			if (fields == null)
				return;
			for (int i = 0; i < fields.Length; i++)
			{
				Add(fields[i]);
			}
		}

		public TBrScorExamClassFields(TBrScorExamClassFields reference)
			: this()
		{
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Entries are added directly, not cloned.
				Add(reference[i]);
			}
		}
		protected TBrScorExamClassFields(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrScorExamClassFields(this);
		}
	}
}
