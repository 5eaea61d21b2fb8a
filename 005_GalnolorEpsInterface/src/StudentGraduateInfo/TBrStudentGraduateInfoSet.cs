using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentGraduateInfo
{
    /// <summary> 统考毕业信息集合。
    /// </summary>
    [Serializable]
    public class TBrStudentGraduateInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrStudentGraduateInfo>
    {
      /// <summary> 构造统考毕业信息集合。 </summary>
      public TBrStudentGraduateInfoSet()
        : base()
      {
      }

      /// <summary> 以另一个统考毕业信息集合为蓝本构造统考毕业信息集合。 </summary>
      public TBrStudentGraduateInfoSet(TBrStudentGraduateInfoSet reference)
        : this()
      {
        // A null reference yields an empty set rather than an exception.
        if (reference == null) return;

        for (int i = 0; i < reference.Count; i++)
        {
          // Each graduation record is cloned, so the new set shares no record objects with the
          // source.
          Add((TBrStudentGraduateInfo)reference[i].Clone());
        }
      }

      /// <summary> 使用已序列化的数据初始化 TBrStudentGraduateInfoSet 类的新实例。
      /// <para>info 参数： 包含序列化对象数据的 System.Runtime.Serialization.SerializationInfo。
      /// context 参数： 包含序列化的源的 System.Runtime.Serialization.StreamingContext。</para>
      /// </summary>
      protected TBrStudentGraduateInfoSet(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary> 复制当前统考毕业信息集合。 </summary>
      public override object Clone()
      {
        // Clone uses the copy constructor, giving a set of independent record copies.
        return new TBrStudentGraduateInfoSet(this);
      }
    }
}
