/*
 * Holds a collection of TBrKnowledgePracticeInfo records on top of TBoRecordSet. Clone builds a
 * deep copy through the copy constructor, and a protected constructor supports deserialization.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
  /// <summary>
  /// 实践知识记录集
  /// </summary>
  [Serializable]
  public class TBrKnowledgePracticeInfoSet : TBoRecordSet<TBrKnowledgePracticeInfo>
  {
    public TBrKnowledgePracticeInfoSet()
      : base()
    {
    }

    /// <summary>
    /// Makes a deep copy: each record is cast to TCoExchangeable, cloned, and added in index order.
    /// A null reference gives an empty set.
    /// </summary>
    public TBrKnowledgePracticeInfoSet(TBrKnowledgePracticeInfoSet reference)
    {
      if (reference != null)
      {
        for (int i = 0; i < reference.Count; i++)
          Add((TBrKnowledgePracticeInfo)((TCoExchangeable)reference[i]).Clone());
      }
    }

    /// <summary>
    /// Used during deserialization. All state restoration is handed to the base constructor.
    /// </summary>
    protected TBrKnowledgePracticeInfoSet(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrKnowledgePracticeInfoSet(this);
    }
  }
}
