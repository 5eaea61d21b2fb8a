/*
 * A serializable record set of TBrHomeWorkTopic items. Copying and Clone both produce a deep copy
 * made from cloned records.
 */
namespace Galnolor.EpsInterface.HomeWorkTopic
{
    using System;
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// Needed on each subclass because SerializableAttribute does not carry over from the base.
    /// </summary>
    [Serializable]
    public class TBrHomeWorkTopicSet : TBoRecordSet<TBrHomeWorkTopic>
    {
        public TBrHomeWorkTopicSet()
        {
        }

        public TBrHomeWorkTopicSet(TBrHomeWorkTopicSet reference)
        {
            // Returns early, so copying null yields an empty set.
            if (reference == null)
            {
                return;
            }

            for (int index = 0; index < reference.Count; index++)
            {
                // Cloning each topic keeps the two sets from sharing records; a wrong Clone return
                // type fails here.
                Add((TBrHomeWorkTopic)reference[index].Clone());
            }
        }

        protected TBrHomeWorkTopicSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrHomeWorkTopicSet(this);
        }
    }
}
