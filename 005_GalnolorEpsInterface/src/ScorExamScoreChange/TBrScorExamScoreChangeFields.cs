/*
 * Lists BrScorExamScoreChangeField entries, filled from a params array or copied from another
 * list; Clone returns a new list built by that copy constructor.
 */
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamScoreChange
{
    public class TBrScorExamScoreChangeFields : TBoFields<BrScorExamScoreChangeField>
    {
        public TBrScorExamScoreChangeFields() : base() { }

        public TBrScorExamScoreChangeFields(params BrScorExamScoreChangeField[] fields)
            : this()
        {
            // A null array leaves the list empty; any other array is added from index 0 upward.
            if (fields != null)
            {
                for (int iLoop = 0; iLoop < fields.Length; iLoop++)
                    Add(fields[iLoop]);
            }
        }

        public TBrScorExamScoreChangeFields(TBrScorExamScoreChangeFields reference)
            : this()
        {
            // Copying a null source returns an empty list; the entries themselves are added
            // without cloning.
            if (reference == null) return;

            for (int iLoop = 0; iLoop < reference.Count; iLoop++)
            {
                Add(reference[iLoop]);
            }
        }

        protected TBrScorExamScoreChangeFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrScorExamScoreChangeFields(this);
        }
    }
}
