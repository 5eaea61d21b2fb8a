namespace Galnolor.EpsInterface.FileChange
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrFileChangeInfoFields
    /// </summary>
    public class TBrFileChangeInfoFields : TBoFields<BrFileChangeInfoField>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrFileChangeInfoFields()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="fields">init fields</param>
        public TBrFileChangeInfoFields(params BrFileChangeInfoField[] fields)
            : this()
        {
            // Adds the given fields in argument order. A null array gives an empty list. Any
            // duplicate handling is left to Add.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrFileChangeInfoFields(TBrFileChangeInfoFields reference)
            : this()
        {
            // The items are field enum values, which are copied by value, so no cloning is needed
            // for an independent copy. A null reference gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrFileChangeInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Copy through the copy constructor.
            return new TBrFileChangeInfoFields(this);
        }
    }
}
