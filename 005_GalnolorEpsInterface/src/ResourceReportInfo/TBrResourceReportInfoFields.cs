/*
 * Holds a list of resource report info fields. The list can start empty, be filled from a params
 * array, copy another list, or be restored from serialized data. Clone returns a new list built
 * from this one.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourceReportInfo
{
	public class TBrResourceReportInfoFields : TBoFields<BrResourceReportInfoField>
	{
		public TBrResourceReportInfoFields() : base()
		{
		}

		public TBrResourceReportInfoFields(params BrResourceReportInfoField[] fields)
			: this()
		{
			// Both no arguments and an explicit null give an empty list.
			if (fields == null)
				return;
			for (int i = 0; i < fields.Length; i++)
			{
				Add(fields[i]);
			}
		}

		public TBrResourceReportInfoFields(TBrResourceReportInfoFields reference)
			: this()
		{
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Elements are added as they are, without cloning.
				Add(reference[i]);
			}
		}
		protected TBrResourceReportInfoFields(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrResourceReportInfoFields(this);
		}
	}
}
