/*
 * Holds a set of TWbResourceSchoolWrapper records on the TBoRecordSet base, and builds copies of
 * it record by record through each record's own Clone.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public class TWbResourceSchoolWrapperSet : TBoRecordSet<TWbResourceSchoolWrapper>
    {
        public TWbResourceSchoolWrapperSet()
        { }

        /// <summary>
        /// A null reference gives an empty set rather than throwing.
        /// </summary>
        public TWbResourceSchoolWrapperSet(TWbResourceSchoolWrapperSet reference)
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
                Add((TWbResourceSchoolWrapper)reference[i].Clone());
        }

        protected TWbResourceSchoolWrapperSet(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Goes through the copy constructor, so the new set holds each record's Clone result.
        /// </summary>
        public override object Clone()
        {
            return new TWbResourceSchoolWrapperSet(this);
        }
    }
}
