/*
 * Holds a serializable record set of TBrEpidemicDiseaseList items; the copy constructor adds a
 * clone of each source item to the new set, and Clone returns such a copy.
 */
using System;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
    /// <summary>
    /// TBrEpidemicDiseaseListSet 
    /// </summary>
    [Serializable]
    public class TBrEpidemicDiseaseListSet : Galnolor.CoBusiness.TBoRecordSet<TBrEpidemicDiseaseList>
    {
        public TBrEpidemicDiseaseListSet() : base()
        {
        }

        public TBrEpidemicDiseaseListSet(TBrEpidemicDiseaseListSet reference)
        {
            if(reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Cloning here keeps changes to a copied record out of the source set; a null
                    // source adds nothing.
                    this.Add((TBrEpidemicDiseaseList)(reference[i].Clone()));
                }
            }
        }

        protected TBrEpidemicDiseaseListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrEpidemicDiseaseListSet(this);
        }
    }
}
