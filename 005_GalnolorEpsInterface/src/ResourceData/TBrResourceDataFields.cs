/*
 * Collects BrResourceDataField entries in a TBoFields list. The params constructor adds the given
 * fields in array order, the copy constructor adds the source's entries in index order without
 * cloning them, and Clone builds its result through that copy constructor.
 */
using System.Xml.Serialization;

using System.Runtime.Serialization;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

#region ----------TBrResourceDataFields 字段集合类--------

namespace Galnolor.EpsInterface.ResourceData
{
    public class TBrResourceDataFields : TBoFields<BrResourceDataField>
    {
        public TBrResourceDataFields()
        {
        }

        public TBrResourceDataFields(params BrResourceDataField[] fields)
            : this()
        {
            // A null array, or a call with no arguments, leaves the list empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++) Add(fields[i]);
            }
        }

        public TBrResourceDataFields(TBrResourceDataFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++) Add(reference[i]);
            }
        }

        protected TBrResourceDataFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceDataFields(this);
        }
    }
}

#endregion
