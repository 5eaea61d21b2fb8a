/*
 * Bundles one question analysis record with its attachment file lists, so both travel as a single
 * datum through binary, XML and JSON serialization and through cloning. Each format writes the
 * record first and the file list set second. Each reader restores them by the same key names or in
 * the same order.
 */
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.QuestionAnalysis;
using Galnolor.EpsInterface.Helper.File;

namespace Galnolor.IndustryWrapper.Question
{
	/// <summary>
	/// 问题解决封装类：封装了问题解决对象和附件
	/// </summary>
	public class TWbQuestionAnalysisWrapper : TBoDatum
	{
		/// <summary>
		/// 问题解决
		/// </summary>
		private TBrQuestionAnalysis m_QuestionAnalysis;
		/// <summary>
		/// 附件列表集合（列表中是以典型模型分类的附件集合）
		/// </summary>
		private TBrFileListSet m_FileListSet;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbQuestionAnalysisWrapper()
		{
			// A new wrapper starts with empty objects, not nulls, so callers can use both
			// properties at once.
			m_QuestionAnalysis = new TBrQuestionAnalysis();
			m_FileListSet = new TBrFileListSet();
		}

        /// <summary>
        /// 从引用值复制
        /// </summary>
        /// <param name="reference"></param>
        public TWbQuestionAnalysisWrapper(TWbQuestionAnalysisWrapper reference)
        {
            // A null reference leaves both fields null, unlike the default constructor.
            if (reference == null) return;
            // The record and file lists are cloned, so Clone returns a wrapper whose members are
            // separate objects from the source's.
            m_QuestionAnalysis = reference.QuestionAnalysis == null ? null : (TBrQuestionAnalysis)reference.QuestionAnalysis.Clone();
            m_FileListSet = reference.FileListSet == null ? null : (TBrFileListSet)reference.FileListSet.Clone();
        }

        /// <summary>
        /// 问题解决
        /// </summary>
        public TBrQuestionAnalysis QuestionAnalysis
        {
            get { return m_QuestionAnalysis; }
            set { m_QuestionAnalysis = value; }
        }

        /// <summary>
        /// 附件列表集合（列表中是以典型模型分类的附件集合）
        /// </summary>
        public TBrFileListSet FileListSet
        {
            get { return m_FileListSet; }
            set { m_FileListSet = value; }
        }

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            // The key names must match the ones Serialize writes, or GetValue will not find the
            // stored values.
            m_QuestionAnalysis = (TBrQuestionAnalysis)info.GetValue("QuestionAnalysis", typeof(TBrQuestionAnalysis));
            m_FileListSet = (TBrFileListSet)info.GetValue("FileListSet", typeof(TBrFileListSet));
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
            info.AddValue("QuestionAnalysis", m_QuestionAnalysis, typeof(TBrQuestionAnalysis));
            info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));
		}

		/// <summary>
		/// Xml反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
            // The record and the file list set are read one after the other from the same reader.
            // Their order here must mirror XmlSerialize.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(TBrQuestionAnalysis));
            m_QuestionAnalysis = (TBrQuestionAnalysis)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(TBrFileListSet));
            m_FileListSet = (TBrFileListSet)xmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(TBrQuestionAnalysis));
            xmlSerializer.Serialize(writer, m_QuestionAnalysis);
            xmlSerializer = new XmlSerializer(typeof(TBrFileListSet));
            xmlSerializer.Serialize(writer, m_FileListSet);
		}

		/// <summary>
		/// 复制
		/// </summary>
		/// <returns>复制后的对象实例</returns>
		public override object Clone()
		{
            return new TWbQuestionAnalysisWrapper(this);
		}

        /// <summary>
        /// 保存到Json对象
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // A null member is written as an empty string, which LoadFromJsonElement turns back
            // into null.
            if (m_QuestionAnalysis == null)
                JsonSetString(element, "QuestionAnalysis", "");
            else
                JsonSetString(element, "QuestionAnalysis", m_QuestionAnalysis.ExportJsonString());

            if (m_FileListSet == null)
                JsonSetString(element, "FileListSet", "");
            else
                JsonSetString(element, "FileListSet", m_FileListSet.ExportJsonString());
        }

        /// <summary>
        /// 从Json对象加载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            TBrQuestionAnalysis QuestionAnalysis = null;
            string strQuestionAnalysis = JsonGetString(element, "QuestionAnalysis");
            // An empty string means the record was null when saved, so the field becomes null
            // rather than an empty object.
            if (strQuestionAnalysis.Length > 0)
            {
                QuestionAnalysis = new TBrQuestionAnalysis();
                QuestionAnalysis.ImportJsonString(strQuestionAnalysis);
            }
            m_QuestionAnalysis = QuestionAnalysis;            

            // The field is reset first, so an empty entry leaves null rather than the previous
            // file list set.
            m_FileListSet = null;
            string strFileList = JsonGetString(element, "FileListSet");
            if (strFileList.Length > 0)
            {
                TBrFileListSet wbFileListSet = new TBrFileListSet();
                wbFileListSet.ImportJsonString(strFileList);
                m_FileListSet = wbFileListSet;
            }
        }
	}
}
