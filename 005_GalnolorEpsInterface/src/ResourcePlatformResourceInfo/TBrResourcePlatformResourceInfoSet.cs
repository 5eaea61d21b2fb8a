/*
 * Keeps TBrResourcePlatformResourceInfo records in a TBoRecordSet and copies the set record by
 * record. The copy constructor adds the cast result of each source record's Clone, and Clone
 * returns a new set built that way.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
    #region ----------TBrResourcePlatformResourceInfoSet 数据集处理类--------

    [Serializable]
    public class TBrResourcePlatformResourceInfoSet : TBoRecordSet<TBrResourcePlatformResourceInfo>
    {
        public TBrResourcePlatformResourceInfoSet()
        {
        }

        public TBrResourcePlatformResourceInfoSet(TBrResourcePlatformResourceInfoSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // The cast throws InvalidCastException if an element's Clone returns an object of
                // another type.
                Add((TBrResourcePlatformResourceInfo)reference[i].Clone());
            }
        }

        protected TBrResourcePlatformResourceInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformResourceInfoSet(this);
        }
    }

    #endregion
}
