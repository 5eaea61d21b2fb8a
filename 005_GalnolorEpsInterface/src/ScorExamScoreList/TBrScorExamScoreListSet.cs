using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamScoreList
{
    /// <summary>
    /// Class of TBrScorExamScoreList data set
    /// </summary>
    [Serializable]
    public class TBrScorExamScoreListSet : TBoRecordSet<TBrScorExamScoreList>
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public TBrScorExamScoreListSet()
        {
        }


        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="reference"></param>
        public TBrScorExamScoreListSet( TBrScorExamScoreListSet reference )
        {
            // A null reference yields an empty set rather than an exception.
            if (reference == null)
                return;
            for (int n = 0; n < reference.Count; ++n)
            {
                // Each element is cloned, so the copy shares no record objects with the source. A
                // null element throws NullReferenceException, and a Clone result that is not
                // TBrScorExamScoreList throws InvalidCastException.
                Add( (TBrScorExamScoreList)((TCoExchangeable)reference[n]).Clone() );
            }
        }


        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrScorExamScoreListSet( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }

        #endregion


        #region Interface methods

        /// <summary>
        /// Clone this to a new copy
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrScorExamScoreListSet( this );
        }
        #endregion
    }
}
