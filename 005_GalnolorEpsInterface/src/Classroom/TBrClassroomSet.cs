using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Classroom
  {
  /// <summary>
  /// 功能: TBrClassroomSet提供了用于存储TBrClassroom类实体对象的一个集合类
  /// </summary>
  [Serializable]
  public class TBrClassroomSet : TBoRecordSet<TBrClassroom>
    {
    /// <summary>
    /// 构造函数
    /// </summary>
    public TBrClassroomSet() { }
    /// <summary>
    /// 拷贝构造函数
    /// </summary>
    /// <param name="reference">描述</param>
     public TBrClassroomSet(TBrClassroomSet reference):this()
      {
      // A null reference gives an empty set.
      if(reference == null) return;
      for(int i=0;i<reference.Count;i++)
      {
      // Each classroom is cloned before it is added, so the copy shares no record objects with the
      // source and edits stay local.
      this.Add((TBrClassroom)reference[i].Clone());
      }
      }
    /// <summary>
    /// 反序列化构造函数
    /// </summary>
    /// <param name="info">序列化信息对象</param>
    /// <param name="context">序列化流上下文对象</param>
    protected TBrClassroomSet(SerializationInfo info, StreamingContext context)
      : base(info,context)
    { }
    /// <summary>
    /// 克隆该类的副本
    /// </summary>
    /// <returns>副本</returns>
    public override object Clone()
      {
      return new TBrClassroomSet(this);
      }
    }
  }
