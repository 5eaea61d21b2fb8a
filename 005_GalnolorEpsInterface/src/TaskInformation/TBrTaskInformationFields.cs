/*
 * Holds a list of BrTaskInformationField values on top of TBoFields. It is filled from a params
 * array or copied from another list, and Clone uses the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TaskInformation
{
    public class TBrTaskInformationFields : TBoFields<BrTaskInformationField>
    {
        public TBrTaskInformationFields()
            : base()
        {
        }

        /// <summary>
        /// Values are added in array order; a null array leaves the list empty.
        /// </summary>
        public TBrTaskInformationFields(params BrTaskInformationField[] fields)
            : this()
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
        /// Adds each source item by index without calling Clone on it, unlike the order
        /// collections. A null reference gives an empty list.
        /// </summary>
        public TBrTaskInformationFields(TBrTaskInformationFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add(reference[i]);
                }
            }
        }

        protected TBrTaskInformationFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Returns object, so the caller must cast back to TBrTaskInformationFields.
        /// </summary>
        public override object Clone()
        {
            return new TBrTaskInformationFields(this);
        }
    }
}
