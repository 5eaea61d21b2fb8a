/*
 * Gathers BrContestRecommendField values into a list. Clone goes through the copy constructor,
 * which re-adds each field from the source in order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestRecommend
{
  public class TBrContestRecommendFields : TBoFields<BrContestRecommendField>
  {
    public TBrContestRecommendFields()
      : base()
    {
    }
    
    public TBrContestRecommendFields(params BrContestRecommendField[] fields)
      : this()
    {
      // A null array is skipped, so the list stays empty.
      if (fields != null)
      {
        for (int i = 0; i < fields.Length; i++)
          this.Add(fields[i]);
      }
    }
    
    public TBrContestRecommendFields(TBrContestRecommendFields reference)
      : this()
    {
      if (reference != null)
      {
        // For a source holding two fields, the copy gets the same two fields at indexes 0 and 1.
        for (int i = 0; i < reference.Count; i++)
          this.Add(reference[i]);
      }
    }
    
    /// <summary>
    /// Only serialization or derived types can reach this constructor.
    /// </summary>
    protected TBrContestRecommendFields(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrContestRecommendFields(this);
    }
  }
}
