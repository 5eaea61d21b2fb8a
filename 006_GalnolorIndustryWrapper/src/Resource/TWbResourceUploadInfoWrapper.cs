/*
 * Bundles one resource upload record with its list of uploaded file entries, and carries the pair
 * through cloning, binary serialization, XML and JSON. Binary serialization stores the two members
 * under the keys "UploadInfo" and "UploadFiles", and Deserialize reads them back by the same keys.
 * The XML methods write the record first and the file list second, and the reader must take them
 * in that same order. JSON export leaves out a null member, and JSON import sets any missing
 * member to null, so a null survives a round trip.
 */
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

using Galnolor.EpsInterface.ResourceUploadInfo;
using Galnolor.EpsInterface.ResourceUploadList;

namespace Galnolor.IndustryWrapper.Resource
{
    public class TWbResourceUploadInfoWrapper : TBoDatum
    {
        #region 构造函数
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TWbResourceUploadInfoWrapper()
        {
            // A new wrapper starts with both members empty but not null. Only the clone
            // constructor and the load paths can leave them null.
            m_UploadInfo = new TBrResourceUploadInfo();
            m_UploadFiles = new TBrResourceUploadListSet();
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        public TWbResourceUploadInfoWrapper(TWbResourceUploadInfoWrapper reference)
        {
            // With a null reference both members stay null, unlike in the default constructor.
            if (reference == null) return;
            //克隆记录
            m_UploadInfo = reference.UploadInfo == null ? null : (TBrResourceUploadInfo)reference.UploadInfo.Clone();
            // Both members are cloned, so the clone shares no upload record or file list with its
            // source.
            m_UploadFiles = reference.UploadFiles == null ? null : (TBrResourceUploadListSet)reference.UploadFiles.Clone();
        }
        #endregion

        #region 数据成员
        TBrResourceUploadInfo m_UploadInfo;
        /// <summary>
        /// 资源上传信息
        /// </summary>
        public TBrResourceUploadInfo UploadInfo
        {
            get
            {
                return m_UploadInfo;
            }
            set
            {
                m_UploadInfo = value;
            }
        }

        TBrResourceUploadListSet m_UploadFiles;
        /// <summary>
        /// 上传文件明细列表
        /// </summary>
        public TBrResourceUploadListSet UploadFiles
        {
            get
            {
                return m_UploadFiles;
            }
            set
            {
                m_UploadFiles = value;
            }
        }
        #endregion

        #region 实现基类方法
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // The names and types here must match those written in Serialize, or the values cannot
            // be read back.
            m_UploadInfo = (TBrResourceUploadInfo)info.GetValue("UploadInfo", typeof(TBrResourceUploadInfo));
            m_UploadFiles = (TBrResourceUploadListSet)info.GetValue("UploadFiles", typeof(TBrResourceUploadListSet));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("UploadInfo", m_UploadInfo, typeof(TBrResourceUploadInfo));
            info.AddValue("UploadFiles", m_UploadFiles, typeof(TBrResourceUploadListSet));
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            // The reader is read in sequence: the upload record first, then the file list,
            // mirroring XmlSerialize.
            XmlSerializer serz = new XmlSerializer(typeof(TBrResourceUploadInfo));
            m_UploadInfo = (TBrResourceUploadInfo)serz.Deserialize(reader);
            serz = new XmlSerializer(typeof(TBrResourceUploadListSet));
            m_UploadFiles = (TBrResourceUploadListSet)serz.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serz = new XmlSerializer(typeof(TBrResourceUploadInfo));
            // The record is written before the file list, and XmlDeserialize depends on that
            // order.
            serz.Serialize(writer, m_UploadInfo);
            serz = new XmlSerializer(typeof(TBrResourceUploadListSet));
            serz.Serialize(writer, m_UploadFiles);
        }

        public override object Clone()
        {
            return new TWbResourceUploadInfoWrapper(this);
        }

        /// <summary>
        /// A null member is skipped instead of being written as a null value.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            //资源上传信息
            if (m_UploadInfo != null)
                element.Add("UploadInfo", m_UploadInfo.ExportJsonElement());
            //上传文件明细列表
            if (m_UploadFiles != null)
                element.Add("UploadFiles", m_UploadFiles.ExportJsonElement());
        }

        /// <summary>
        /// Each member is reset to null first, so a key absent from the element leaves it null, not
        /// holding its earlier value.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            //资源上传信息
            m_UploadInfo = null;
            if (element.ContainsKey("UploadInfo"))
            {
                // A fresh object is filled from the element and then assigned, so a member is
                // replaced only after its import returns.
                TBrResourceUploadInfo tempObj = new TBrResourceUploadInfo();
                tempObj.ImportJsonElement(element["UploadInfo"]);
                m_UploadInfo = tempObj;
            }
            //上传文件明细列表
            m_UploadFiles = null;
            if (element.ContainsKey("UploadFiles"))
            {
                TBrResourceUploadListSet tempObj = new TBrResourceUploadListSet();
                tempObj.ImportJsonElement(element["UploadFiles"]);
                m_UploadFiles = tempObj;
            }
        }
        #endregion
    }
}
