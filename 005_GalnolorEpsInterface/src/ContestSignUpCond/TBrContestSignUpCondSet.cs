/*
 * Holds a serializable record set of TBrContestSignUpCond items; the copy constructor adds a clone
 * of each source item to the new set, and Clone returns such a copy.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ContestSignUpCond
{
    /// <summary>
    /// TBrContestSignUpCondSet 
    /// </summary>
    [Serializable]
    public class TBrContestSignUpCondSet : Galnolor.CoBusiness.TBoRecordSet<TBrContestSignUpCond>
    {
        public TBrContestSignUpCondSet() : base()
        {
        }

        public TBrContestSignUpCondSet(TBrContestSignUpCondSet reference)
        {
            if(reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Cloning each record keeps later edits to the copy's records out of the
                    // source set.
                    this.Add((TBrContestSignUpCond)(reference[i].Clone()));
                }
            }
        }

        protected TBrContestSignUpCondSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrContestSignUpCondSet(this);
        }
    }
}
