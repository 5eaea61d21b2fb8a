using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SubjectContentInfo
{
    /// <summary> 科目内容集合。
    /// </summary>
    [System.Serializable]
    public class TBrSubjectContentInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrSubjectContentInfo>
    {
      /// <summary> 构造科目内容集合。 </summary>
      public TBrSubjectContentInfoSet()
        : base()
      {
      }

      /// <summary> 以另一个科目内容集合为蓝本构造科目内容集合。 </summary>
      public TBrSubjectContentInfoSet(TBrSubjectContentInfoSet reference)
        : this()
      {
        // A null reference yields an empty set rather than an exception.
        if (reference == null) return;

        for (int i = 0; i < reference.Count; i++)
        {
          // Each record is cloned, so editing the copy never changes records held by the source
          // set.
          Add((TBrSubjectContentInfo)reference[i].Clone());
        }
      }

      /// <summary> 使用已序列化的数据初始化 TBrSubjectContentInfoSet 类的新实例。
      /// <para>info 参数： 包含序列化对象数据的 System.Runtime.Serialization.SerializationInfo。
      /// context 参数： 包含序列化的源的 System.Runtime.Serialization.StreamingContext。</para>
      /// </summary>
      protected TBrSubjectContentInfoSet(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary> 复制当前科目内容集合。 </summary>
      public override object Clone()
      {
        // Clone relies on the copy constructor, so the new set holds cloned records, not shared
        // ones.
        return new TBrSubjectContentInfoSet(this);
      }
    }
}
