/*
 * Field list for WSCC service configuration on TBoFields. Its constructors fill it from a params
 * array or by copying another list, and Clone uses the copying constructor.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.WSCCServiceConfig
{
    public class TBrWSCCServiceConfigFields : TBoFields<BrWSCCServiceConfigField>
    {
        public TBrWSCCServiceConfigFields()
        {
        }
        public TBrWSCCServiceConfigFields(params BrWSCCServiceConfigField[] fields)
            : this()
        {
            // A null array is treated as no fields; otherwise each given field is added in order.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    this.Add(fields[i]);
                }
            }
        }

        public TBrWSCCServiceConfigFields(TBrWSCCServiceConfigFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Unlike the order lists, entries are added without Clone, so the copy holds
                    // the same values as the source list.
                    this.Add(reference[i]);
                }
            }
        }
        protected TBrWSCCServiceConfigFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrWSCCServiceConfigFields(this);
        }
    }
}
