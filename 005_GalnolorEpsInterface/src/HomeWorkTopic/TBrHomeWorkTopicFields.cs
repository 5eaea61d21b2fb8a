/*
 * Collects BrHomeWorkTopicField entries, built empty, from a params list or from another
 * collection, with Clone going through the copy constructor.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.HomeWorkTopic
{
	public class TBrHomeWorkTopicFields : TBoFields<BrHomeWorkTopicField>
	{
		public TBrHomeWorkTopicFields()
		{
		}

		/// <summary>
		/// A null array gives an empty collection; otherwise entries are added in argument order.
		/// </summary>
		public TBrHomeWorkTopicFields(params BrHomeWorkTopicField[] fields) : this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					this.Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// Unlike the record sets, entries are added as they are, with no per-entry Clone call.
		/// </summary>
		public TBrHomeWorkTopicFields(TBrHomeWorkTopicFields reference) : this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add(reference[i]);
				}
			}
		}

		protected TBrHomeWorkTopicFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrHomeWorkTopicFields(this);
		}
	}
}
