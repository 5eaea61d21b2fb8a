/*
 * Builds lists of BrResourceIntegralInfoField values on top of TBoFields. Both filling
 * constructors first run the empty constructor and then add entries one by one in order. Clone
 * returns a new list made by the copy constructor, which adds the source's entries as they are
 * rather than cloning them.
 */
using System.Xml.Serialization;

using System.Runtime.Serialization;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

#region ----------TBrResourceIntegralInfoFields 字段集合类--------
namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
    public class TBrResourceIntegralInfoFields : TBoFields<BrResourceIntegralInfoField>
    {
        public TBrResourceIntegralInfoFields()
        {
        }

        public TBrResourceIntegralInfoFields(params BrResourceIntegralInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++) Add(fields[i]);
            }
        }

        public TBrResourceIntegralInfoFields(TBrResourceIntegralInfoFields reference)
            : this()
        {
            // A null source yields an empty list instead of an exception.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++) Add(reference[i]);
            }
        }

        protected TBrResourceIntegralInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceIntegralInfoFields(this);
        }
    }
}

#endregion
