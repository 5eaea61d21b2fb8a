/*
 * Holds a serializable list of TBrOnlineExaminationInfo records over TBoRecordSet. Copying a set
 * clones every record, so the two sets share no record objects. Clone relies on the copy
 * constructor to do this work.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
    [Serializable]
    public class TBrOnlineExaminationInfoSet : TBoRecordSet<TBrOnlineExaminationInfo>
    {
        /// <summary>
        /// TBrOnlineExaminationInfoSet constructor.
        /// </summary>
        public TBrOnlineExaminationInfoSet()
            : base()
        {

        }

        /// <summary>
        /// TBrOnlineExaminationInfoSet constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrOnlineExaminationInfoSet.</param>
        public TBrOnlineExaminationInfoSet(TBrOnlineExaminationInfoSet reference)
        {
            // A null source leaves the new set empty.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record must be non-null because Clone is called on it, and the cast expects
                // Clone to return a TBrOnlineExaminationInfo. Index order is kept, so record i of
                // the copy is the clone of record i.
                this.Add((TBrOnlineExaminationInfo)reference[i].Clone());
            }
        }

        /// <summary>
        /// Constructor TBrOnlineExaminationInfoSet.
        /// </summary>
        protected TBrOnlineExaminationInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            return new TBrOnlineExaminationInfoSet(this);
        }

    }
}
