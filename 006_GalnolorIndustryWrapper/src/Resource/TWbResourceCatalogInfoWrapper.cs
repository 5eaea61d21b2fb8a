/*
 * Wraps a resource catalog info object and its attachment file list as one TBoDatum, implementing
 * the base class's binary, XML, JSON and clone hooks for both members. Each hook handles the
 * catalog info first and the file list second. Every reader must use the same names or order as
 * its matching writer. Either member may be null: the default constructor creates empty ones,
 * while JSON loading and copying can leave them null.
 */
using Galnolor.EpsInterface.ResourceCatalogInfo;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.CoBusiness;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;

namespace Galnolor.IndustryWrapper.Resource
{
 #region TWbResourceCatalogInfoWrapper（资源文档信息数据包装类）

 /// <summary>
 /// 资源文档信息数据包装类
 /// </summary>
 public class TWbResourceCatalogInfoWrapper : TBoDatum
 {
  /// <summary>
  /// 构造函数
  /// </summary>
  public TWbResourceCatalogInfoWrapper(): base()
  {
   m_ResourceCatalogInfo = new TBrResourceCatalogInfo();
   m_FileListSet = new TBrFileListSet();
  }

  /// <summary>
  ///  复制构造函数
  /// </summary>
  /// <param name="reference">参考对象</param>
  public TWbResourceCatalogInfoWrapper(TWbResourceCatalogInfoWrapper reference) : base()
  {
   // A null reference leaves both fields null rather than empty objects, unlike the default
   // constructor.
   if(reference == null) 
    return;

   // The referenced objects are cloned, so Clone returns a wrapper whose contents do not change
   // with the original.
   m_ResourceCatalogInfo = reference.ResourceCatalogInfo == null ? null : (TBrResourceCatalogInfo)reference.ResourceCatalogInfo.Clone();
   m_FileListSet = reference.FileListSet == null ? null : (TBrFileListSet)reference.FileListSet.Clone();
  }

  #region 属性改写

  /// <summary>
  /// 资源文档信息
  /// </summary>
  public TBrResourceCatalogInfo ResourceCatalogInfo
  {
   get { return m_ResourceCatalogInfo; }
   set { m_ResourceCatalogInfo = value; }
  }

  /// <summary>
  /// 附件列表
  /// </summary>
  public TBrFileListSet FileListSet
  {
   get { return m_FileListSet; }
   set { m_FileListSet = value; }
  }

  #endregion

  #region 序列化与反序列化方法

  /// <summary>
  /// 从数据流序列化对象
  /// </summary>
  /// <param name="info">序列化包装器</param>
  /// <param name="context">环境状态</param>
  protected override void Deserialize(SerializationInfo info, StreamingContext context)
  {
   // The names must match those written in Serialize; a renamed key on one side means GetValue
   // cannot find the value on the other.
   m_ResourceCatalogInfo = (TBrResourceCatalogInfo)info.GetValue("ResourceCatalogInfo", typeof(TBrResourceCatalogInfo));
   m_FileListSet = (TBrFileListSet)info.GetValue("FileListSet", typeof(TBrFileListSet));
  }

  /// <summary>
  /// 将对象序列化为数据流
  /// </summary>
  /// <param name="info">序列化包装器</param>
  /// <param name="context">环境状态</param>
  protected override void Serialize(SerializationInfo info, StreamingContext context)
  {
   info.AddValue("ResourceCatalogInfo", m_ResourceCatalogInfo, typeof(TBrResourceCatalogInfo));
   info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));
  }

  /// <summary>
  /// 从XML序列化从字符串恢复对象内容
  /// </summary>
  /// <param name="reader">字符串读取器</param>
  protected override void XmlDeserialize(XmlReader reader)
  {
   // Both objects are read from one reader in the order XmlSerialize writes them, catalog info
   // then file list; changing the order on only one side breaks reading.
   XmlSerializer serializer = new XmlSerializer(typeof(TBrResourceCatalogInfo));
   m_ResourceCatalogInfo = (TBrResourceCatalogInfo)serializer.Deserialize(reader);

   serializer = new XmlSerializer(typeof(TBrFileListSet));
   m_FileListSet = (TBrFileListSet)serializer.Deserialize(reader);
  }

  /// <summary>
  /// 用XML序列化将对象写入字符串
  /// </summary>
  /// <param name="writer">字符串写入器</param>
  protected override void XmlSerialize(XmlWriter writer)
  {
   XmlSerializer serializer = new XmlSerializer(typeof(TBrResourceCatalogInfo));
   serializer.Serialize(writer, m_ResourceCatalogInfo);

   serializer = new XmlSerializer(typeof(TBrFileListSet));
   serializer.Serialize(writer, m_FileListSet);
  }

  /// <summary>
  /// 复制一个对象副本
  /// </summary>
  /// <returns>新的对象副本</returns>
  public override object Clone()
  {
   // Goes through the copy constructor, so the clone holds clones of both members.
   return new TWbResourceCatalogInfoWrapper(this);
  }

  /// <summary>
  /// 保存数据项到JSON元素对象
  /// </summary>
  /// <param name="element">JSON元素对象</param>
  protected override void SaveToJsonElement(Hashtable element)
  {
   // Null members are omitted rather than written as null, so LoadFromJsonElement later sees that
   // key as absent.
   if(m_ResourceCatalogInfo != null)
    element.Add("ResourceCatalogInfo", m_ResourceCatalogInfo.ExportJsonElement());
   if(m_FileListSet != null)
    element.Add("FileListSet", m_FileListSet.ExportJsonElement());
  }

  /// <summary>
  /// 从JSON元素对象加载数据项
  /// </summary>
  /// <param name="element">JSON元素对象</param>
  protected override void LoadFromJsonElement(Hashtable element)
  {
   // Each field is reset before its key is checked, so an element without the key leaves that
   // member null instead of keeping an earlier value.
   this.m_ResourceCatalogInfo = null;
   if(element.ContainsKey("ResourceCatalogInfo"))
   {
    TBrResourceCatalogInfo resourceCatalogInfo = new TBrResourceCatalogInfo();
    resourceCatalogInfo.ImportJsonElement(element["ResourceCatalogInfo"]);
    this.m_ResourceCatalogInfo = resourceCatalogInfo;
   }

   this.m_FileListSet = null;
   if(element.ContainsKey("FileListSet"))
   {
    TBrFileListSet fileListSet = new TBrFileListSet();
    fileListSet.ImportJsonElement(element["FileListSet"]);
    this.m_FileListSet = fileListSet;
   }
  }

  #endregion

  #region Data

  /// <summary>
  /// 资源文档信息
  /// </summary>
  private TBrResourceCatalogInfo m_ResourceCatalogInfo;
  /// <summary>
  /// 附件列表
  /// </summary>
  private TBrFileListSet m_FileListSet;

  #endregion

 }

 #endregion
}
