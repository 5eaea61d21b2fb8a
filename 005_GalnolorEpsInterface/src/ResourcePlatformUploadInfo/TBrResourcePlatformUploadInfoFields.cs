/*
 * Holds a typed list of BrResourcePlatformUploadInfoField values on top of TBoFields. It can be
 * filled from a params array or from another instance, adding each element in index order, and a
 * null source leaves the list empty. Clone builds a new list through the copy constructor, so a
 * clone has the same elements in the same order.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.ResourcePlatformUploadInfo
{
    public class TBrResourcePlatformUploadInfoFields : TBoFields<BrResourcePlatformUploadInfoField>
    {
        public TBrResourcePlatformUploadInfoFields()
            : base()
        {
        }

        public TBrResourcePlatformUploadInfoFields(params BrResourcePlatformUploadInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrResourcePlatformUploadInfoFields(TBrResourcePlatformUploadInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// Restores the list entirely through the base class, which owns the serialized contents.
        /// </summary>
        protected TBrResourcePlatformUploadInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Goes through the copy constructor, so the result is a separate list object holding the
        /// same elements.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformUploadInfoFields(this);
        }


    }   // class
}
