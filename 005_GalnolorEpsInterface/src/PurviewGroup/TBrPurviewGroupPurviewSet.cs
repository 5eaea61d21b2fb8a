/*
 * Holds TBrPurviewGroupPurview entries as a typed record set; the copy constructor and Clone give
 * a deep copy by cloning each entry, and the protected constructor restores the set through the
 * base serialization constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PurviewGroup
{
    [System.Serializable]
    public class TBrPurviewGroupPurviewSet : Galnolor.CoBusiness.TBoRecordSet<TBrPurviewGroupPurview>
    {
        public TBrPurviewGroupPurviewSet()
        {
        }

        public TBrPurviewGroupPurviewSet(TBrPurviewGroupPurviewSet reference)
        {
            // A null reference leaves the set empty instead of throwing.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
                Add((TBrPurviewGroupPurview)(reference[i]).Clone());
        }

        protected TBrPurviewGroupPurviewSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPurviewGroupPurviewSet(this);
        }
    }
}
