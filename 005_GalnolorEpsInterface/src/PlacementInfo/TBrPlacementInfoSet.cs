/*
 * Holds a serializable list of TBrPlacementInfo records over TBoRecordSet. The copy constructor
 * clones each record, and Clone uses it, so a copied set can be changed without touching the
 * records of the source.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.PlacementInfo
{
    [Serializable]
    public class TBrPlacementInfoSet : TBoRecordSet<TBrPlacementInfo>
    {
        /// <summary>
        /// TBrPlacementInfoSet constructor.
        /// </summary>
        public TBrPlacementInfoSet()
            : base()
        {

        }

        /// <summary>
        /// TBrPlacementInfoSet constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrPlacementInfoSet.</param>
        public TBrPlacementInfoSet(TBrPlacementInfoSet reference)
        {
            // A null source gives an empty set.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Clone is called on every record, so none may be null. The result is cast back to
                // TBrPlacementInfo, and the position of each record is kept.
                this.Add((TBrPlacementInfo)reference[i].Clone());
            }
        }

        /// <summary>
        /// Constructor TBrPlacementInfoSet.
        /// </summary>
        protected TBrPlacementInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            return new TBrPlacementInfoSet(this);
        }

    }
}
