/*
 * Holds a list of TWbResourceInfoWrapper records. Clone returns a deep copy, built by the copy
 * constructor cloning each element in turn.
 */
using Galnolor.CoBusiness;
namespace Galnolor.IndustryWrapper.Resource
{
    public class TWbResourceInfoWrapperSet : Galnolor.CoBusiness.TBoRecordSet<TWbResourceInfoWrapper>
    {
        public TWbResourceInfoWrapperSet()
        {
        }

        public TWbResourceInfoWrapperSet(TWbResourceInfoWrapperSet reference)
            : base()
        {
            // A null source gives an empty set.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
                Add((TWbResourceInfoWrapper)reference[i].Clone());
        }

        protected TWbResourceInfoWrapperSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TWbResourceInfoWrapperSet(this);
        }
    }
}
