/*
 * Holds a record set of TBrResourcePlatformUploadList entries. The copy constructor clones each
 * record instead of adding the source's objects, and Clone goes through it. A null source gives an
 * empty set.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
    [Serializable]
    public class TBrResourcePlatformUploadListSet : TBoRecordSet<TBrResourcePlatformUploadList>
    {
        public TBrResourcePlatformUploadListSet()
            :
            base()
        {
        }

        public TBrResourcePlatformUploadListSet(TBrResourcePlatformUploadListSet reference)
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The element is cast to TCoExchangeable to reach its Clone. The result is then
                // cast back, which throws InvalidCastException if the clone is not a
                // TBrResourcePlatformUploadList.
                this.Add((TBrResourcePlatformUploadList)((TCoExchangeable)reference[i]).Clone());
            }
        }

        protected TBrResourcePlatformUploadListSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformUploadListSet(this);
        }

    }   //class
}
