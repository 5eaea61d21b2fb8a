/*
 * Holds a serializable list of expert info records based on TBoRecordSet. Copying goes through the
 * copy constructor, which clones each record, so the new set has its own record objects. Clone
 * uses the same path.
 */
using System;
namespace Galnolor.EpsInterface.ExpertInfo
{
    /// <summary>
	/// Business Record Set
	/// </summary>
    [Serializable]
    public class TBrExpertInfoSet
        : Galnolor.CoBusiness.TBoRecordSet<TBrExpertInfo>
    {
　　　　#region Constructor

    　　public TBrExpertInfoSet()
        {
        }
　　　　
    　　public TBrExpertInfoSet(TBrExpertInfoSet reference)
        {
            // If the source is null, the new set is simply empty.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Records are cloned in index order, which keeps the source order. The cast
                    // throws InvalidCastException if Clone returns some other type.
                    this.Add((TBrExpertInfo)reference[i].Clone());
                }
            }
        }
　　　　#endregion 

　　　　#region Serializable
    　　protected TBrExpertInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
　　　　#endregion

         public override object Clone()
         {
             return new TBrExpertInfoSet(this);
         }
    }
}
