/*
 * A serializable record set of TBrClassWebsiteInteractScreen items. Clone goes through the copy
 * constructor, which adds a clone of each source record, in the same order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
    [Serializable]
    public class TBrClassWebsiteInteractScreenSet : TBoRecordSet<TBrClassWebsiteInteractScreen>
    {
        public TBrClassWebsiteInteractScreenSet()
        {
        }

        public TBrClassWebsiteInteractScreenSet(TBrClassWebsiteInteractScreenSet reference)
        {
            // A null source leaves the new set empty.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Clones are added in place of the source's own records, so a three-record source
                // gives a set of three clones at the same positions.
                Add((TBrClassWebsiteInteractScreen)reference[i].Clone());
            }
        }

        #region " ISerializable member "

        // Special constructor for deserialization
        protected TBrClassWebsiteInteractScreenSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion "ISerializable member"

        public override object Clone()
        {
            return new TBrClassWebsiteInteractScreenSet(this);
        }
    }
}
