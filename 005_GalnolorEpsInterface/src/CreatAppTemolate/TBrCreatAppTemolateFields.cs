/*
 * Holds a set of BrCreatAppTemolateField values on TBoFields. It is built empty, from an array, or
 * by adding another set's entries one by one, so Clone returns a new set in the same order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CreatAppTemolate
{
	/// <summary>
	/// BrCreatAppTemolate Fields
	/// </summary>
	public class TBrCreatAppTemolateFields: TBoFields<BrCreatAppTemolateField>
	{
		public TBrCreatAppTemolateFields()
		{
		}

		public TBrCreatAppTemolateFields(params BrCreatAppTemolateField[] fields)
			: this()
		{
			// A null array leaves the set empty. Otherwise each entry is added in array order.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		public TBrCreatAppTemolateFields(TBrCreatAppTemolateFields reference)
			: this()
		{
			if ((object)reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		protected TBrCreatAppTemolateFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public override object Clone()
		{
			return new TBrCreatAppTemolateFields(this);
		}
	}
}
