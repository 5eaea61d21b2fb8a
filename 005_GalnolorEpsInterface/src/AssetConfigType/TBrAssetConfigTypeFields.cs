/*
 * List of asset-config-type fields built on TBoFields, filled from a params array or another list;
 * Clone goes through the copy constructor.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.AssetConfigType
{
    public class TBrAssetConfigTypeFields : TBoFields<BrAssetConfigTypeField>
    {
        public TBrAssetConfigTypeFields()
        {
        }
        public TBrAssetConfigTypeFields(params BrAssetConfigTypeField[] fields)
            : this()
        {
            // A null array gives an empty list; otherwise the fields are added in the order given.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    this.Add(fields[i]);
                }
            }
        }

        public TBrAssetConfigTypeFields(TBrAssetConfigTypeFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Entries are added as they are, without Clone, unlike the order and record
                    // lists; the copy is a new list holding the same field values.
                    this.Add(reference[i]);
                }
            }
        }
        protected TBrAssetConfigTypeFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAssetConfigTypeFields(this);
        }
    }
}
