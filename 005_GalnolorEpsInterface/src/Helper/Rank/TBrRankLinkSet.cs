/*
 * A record set of TBrRankLink items whose copy constructor and Clone make a deep copy by cloning
 * every record.
 */
namespace Galnolor.EpsInterface.Helper.Rank
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// The attribute is not inherited, so it is declared here for the serialization constructor to
    /// be reachable.
    /// </summary>
    [System.Serializable]
    public class TBrRankLinkSet : TBoRecordSet<TBrRankLink>
    {
        public TBrRankLinkSet()
        {
        }

        public TBrRankLinkSet(TBrRankLinkSet reference)
        {
            // Null gives an empty set.
            if (reference == null)
            {
                return;
            }

            for (int index = 0; index < reference.Count; index++)
            {
                // Each record is cloned and cast back. If a record's Clone returns another type,
                // this throws InvalidCastException.
                Add((TBrRankLink)reference[index].Clone());
            }
        }

        protected TBrRankLinkSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrRankLinkSet(this);
        }
    }
}
