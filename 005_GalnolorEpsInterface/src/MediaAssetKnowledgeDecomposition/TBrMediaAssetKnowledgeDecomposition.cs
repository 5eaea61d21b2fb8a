/*
 * Holds one record of sixteen values on top of TBoDatum: codes, text start and end times, a
 * CoBooleanType failure flag, maker and editor names with their times and range bounds, and a
 * remark. It moves them through three formats: SerializationInfo, XML and a JSON Hashtable. String
 * setters trim their input, but every load path writes the fields directly, so stored text comes
 * back as it was stored. Serialize and Deserialize pair by key name, and the JSON methods use the
 * same names. XmlSerialize and XmlDeserialize pair only by position. Clone and the copy
 * constructor share one path, copying each field through its getter.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
	/// <summary> 媒资知识库人工分解记录业务对象类 </summary>
	[Serializable]
	public class TBrMediaAssetKnowledgeDecomposition : TBoDatum
	{
	        /// <summary>
	        /// The string setters trim their input, so " A1 " is stored and returned as "A1".
	        /// Passing null to any of these setters throws NullReferenceException from Trim.
	        /// </summary>
	        private string m_strDecompositionCode;
	        private string m_strResourceCode;
	        private string m_strFileCode;
	        private string m_strKnowledgeCode;
	        /// <summary>
	        /// Start and end times are kept as text, not DateTime. Nothing in this class parses or
	        /// checks them, so any format is stored unchanged apart from trimming.
	        /// </summary>
	        private string m_strStartTime;
	        private string m_strEndTime;
	        /// <summary>
	        /// Tri-state flag. The default constructor sets it to CoBooleanType.Unknown, so a new
	        /// record holds Unknown rather than a true or false value until it is set.
	        /// </summary>
	        private CoBooleanType m_IsFail;
	        private string m_strMakeMan;
	        private DateTime m_MakeTime;
	        /// <summary>
	        /// The From/To bounds are not assigned by the default constructor. They keep
	        /// default(DateTime), which equals DateTime.MinValue, the same value given to MakeTime
	        /// and EditTime. No code in this class compares them with the times they bound; they
	        /// are only stored, copied and serialized.
	        /// </summary>
	        private DateTime m_FromMakeTime;
	        private DateTime m_ToMakeTime;
	        private string m_strEditMan;
	        private DateTime m_EditTime;
	        private DateTime m_FromEditTime;
	        private DateTime m_ToEditTime;
	        private string m_strRemark;

            /// <summary> 构造函数 </summary>
            public TBrMediaAssetKnowledgeDecomposition()
	            : base()
            {
                // Strings start empty rather than null, so the getters return a non-null value on
                // a fresh object.
                m_strDecompositionCode = string.Empty;
                m_strResourceCode = string.Empty;
                m_strFileCode = string.Empty;
                m_strKnowledgeCode = string.Empty;
                m_strStartTime = string.Empty;
                m_strEndTime = string.Empty;
                m_IsFail = (CoBooleanType)CoBooleanType.Unknown;
                m_strMakeMan = string.Empty;
                m_MakeTime = DateTime.MinValue;
                m_strEditMan = string.Empty;
                m_EditTime = DateTime.MinValue;
                m_strRemark = string.Empty;
            }

            /// <summary> 复制构造函数 </summary>
            /// <param name="reference">源对象</param>
            public TBrMediaAssetKnowledgeDecomposition(TBrMediaAssetKnowledgeDecomposition reference)
                : base()
            {
	            // A null source returns before any copy, so the object keeps runtime defaults. The
	            // string fields stay null, not empty as in the parameterless constructor, IsFail
	            // holds default(CoBooleanType), and the times hold DateTime.MinValue.
	            if (reference == null) return;
                // Values come through the source's getters, which return the fields as stored, so
                // nothing is trimmed again. Strings are immutable, so sharing the references
                // leaves the two objects independent. Only the fields declared in this class are
                // copied, since base() receives no source.
                m_strDecompositionCode = reference.DecompositionCode;
                m_strResourceCode = reference.ResourceCode;
                m_strFileCode = reference.FileCode;
                m_strKnowledgeCode = reference.KnowledgeCode;
                m_strStartTime = reference.StartTime;
                m_strEndTime = reference.EndTime;
                m_IsFail = reference.IsFail;
                m_strMakeMan = reference.MakeMan;
                m_MakeTime = reference.MakeTime;
                m_FromMakeTime = reference.FromMakeTime;
                m_ToMakeTime = reference.ToMakeTime;
                m_strEditMan = reference.EditMan;
                m_EditTime = reference.EditTime;
                m_FromEditTime = reference.FromEditTime;
                m_ToEditTime = reference.ToEditTime;
                m_strRemark = reference.Remark;
            }

            /// <summary>
            /// Runtime serialization constructor. Its own body reads no field; the keys the fields
            /// are stored under are the ones Deserialize reads.
            /// </summary>
            protected TBrMediaAssetKnowledgeDecomposition(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }

		/// <summary> 人工分解记录编号 </summary>
		public string DecompositionCode
		{
		    set
            {
                // Trim runs in every string setter, so a value set here can differ from one
                // reloaded through a load path if the stored text had surrounding spaces.
                m_strDecompositionCode = value.Trim();
            }
		    get
            {
                return m_strDecompositionCode;
            }
		}	

		/// <summary> 媒资库节目编号 </summary>
		public string ResourceCode
		{
		    set
            {
                m_strResourceCode = value.Trim();
            }
		    get
            {
                return m_strResourceCode;
            }
		}	

		/// <summary> 文件编号 </summary>
		public string FileCode
		{
		    set
            {
                m_strFileCode = value.Trim();
            }
		    get
            {
                return m_strFileCode;
            }
		}	

		/// <summary> 采编编目库编号 </summary>
		public string KnowledgeCode
		{
		    set
            {
                m_strKnowledgeCode = value.Trim();
            }
		    get
            {
                return m_strKnowledgeCode;
            }
		}	

		/// <summary> 分析开始时间 </summary>
		public string StartTime
		{
		    set
            {
                m_strStartTime = value.Trim();
            }
		    get
            {
                return m_strStartTime;
            }
		}	

		/// <summary> 分析结束时间 </summary>
		public string EndTime
		{
		    set
            {
                m_strEndTime = value.Trim();
            }
		    get
            {
                return m_strEndTime;
            }
		}	

		/// <summary> 是否分解失败 </summary>
		public CoBooleanType IsFail
		{
		    set
            {
                m_IsFail = value;
            }
		    get
            {
                return m_IsFail;
            }
		}	

		/// <summary> 记录人 </summary>
		public string MakeMan
		{
		    set
            {
                m_strMakeMan = value.Trim();
            }
		    get
            {
                return m_strMakeMan;
            }
		}	

		/// <summary> 更新时间 </summary>
		public DateTime MakeTime
		{
		    set
            {
                // DateTime setters store the value as given, with no range check or time-zone
                // conversion.
                m_MakeTime = value;
            }
		    get
            {
                return m_MakeTime;
            }
		}	

		/// <summary> 更新时间范围开始 </summary>
		public DateTime FromMakeTime
		{
		    set
            {
                // Each range bound is stored on its own; nothing here keeps FromMakeTime at or
                // before ToMakeTime.
                m_FromMakeTime = value;
            }
		    get
            {
                return m_FromMakeTime;
            }
		}	

		/// <summary> 更新时间范围截止 </summary>
		public DateTime ToMakeTime
		{
		    set
            {
                m_ToMakeTime = value;
            }
		    get
            {
                return m_ToMakeTime;
            }
		}	

		/// <summary> 编辑人 </summary>
		public string EditMan
		{
		    set
            {
                m_strEditMan = value.Trim();
            }
		    get
            {
                return m_strEditMan;
            }
		}	

		/// <summary> 更新时间 </summary>
		public DateTime EditTime
		{
		    set
            {
                m_EditTime = value;
            }
		    get
            {
                return m_EditTime;
            }
		}	

		/// <summary> 更新时间范围开始 </summary>
		public DateTime FromEditTime
		{
		    set
            {
                m_FromEditTime = value;
            }
		    get
            {
                return m_FromEditTime;
            }
		}	

		/// <summary> 更新时间范围截止 </summary>
		public DateTime ToEditTime
		{
		    set
            {
                m_ToEditTime = value;
            }
		    get
            {
                return m_ToEditTime;
            }
		}	

		/// <summary> 备注 </summary>
		public string Remark
		{
		    set
            {
                m_strRemark = value.Trim();
            }
		    get
            {
                return m_strRemark;
            }
		}	

                /// <summary>
                /// Reads each field by key, and the names must match those in Serialize exactly.
                /// SerializationInfo throws SerializationException for a name it does not hold, so
                /// a stream lacking any one of these sixteen keys fails here. Values bypass the
                /// setters, so no trimming is applied.
                /// </summary>
                protected override void Deserialize(SerializationInfo info, StreamingContext context)
                {
                    m_strDecompositionCode = info.GetString("DecompositionCode");
                    m_strResourceCode = info.GetString("ResourceCode");
                    m_strFileCode = info.GetString("FileCode");
                    m_strKnowledgeCode = info.GetString("KnowledgeCode");
                    m_strStartTime = info.GetString("StartTime");
                    m_strEndTime = info.GetString("EndTime");
                    // The enum goes through GetValue with its type and a cast, because
                    // SerializationInfo has no typed getter for CoBooleanType.
                    m_IsFail = (CoBooleanType)info.GetValue("IsFail" , typeof(CoBooleanType));
                    m_strMakeMan = info.GetString("MakeMan");
                    m_MakeTime = info.GetDateTime("MakeTime");
                    m_FromMakeTime = info.GetDateTime("FromMakeTime");
                    m_ToMakeTime = info.GetDateTime("ToMakeTime");
                    m_strEditMan = info.GetString("EditMan");
                    m_EditTime = info.GetDateTime("EditTime");
                    m_FromEditTime = info.GetDateTime("FromEditTime");
                    m_ToEditTime = info.GetDateTime("ToEditTime");
                    m_strRemark = info.GetString("Remark");
                }

                /// <summary>
                /// Writes all sixteen fields under their property names with explicit types. A new
                /// field needs the same key here, in Deserialize and in both JSON methods, and a
                /// matching position in both XML methods.
                /// </summary>
                protected override void Serialize(SerializationInfo info, StreamingContext context)
                {
                    info.AddValue("DecompositionCode" , m_strDecompositionCode , typeof(string));
                    info.AddValue("ResourceCode" , m_strResourceCode , typeof(string));
                    info.AddValue("FileCode" , m_strFileCode , typeof(string));
                    info.AddValue("KnowledgeCode" , m_strKnowledgeCode , typeof(string));
                    info.AddValue("StartTime" , m_strStartTime , typeof(string));
                    info.AddValue("EndTime" , m_strEndTime , typeof(string));
                    info.AddValue("IsFail" , m_IsFail , typeof(CoBooleanType));
                    info.AddValue("MakeMan" , m_strMakeMan , typeof(string));
                    info.AddValue("MakeTime" , m_MakeTime , typeof(DateTime));
                    info.AddValue("FromMakeTime" , m_FromMakeTime , typeof(DateTime));
                    info.AddValue("ToMakeTime" , m_ToMakeTime , typeof(DateTime));
                    info.AddValue("EditMan" , m_strEditMan , typeof(string));
                    info.AddValue("EditTime" , m_EditTime , typeof(DateTime));
                    info.AddValue("FromEditTime" , m_FromEditTime , typeof(DateTime));
                    info.AddValue("ToEditTime" , m_ToEditTime , typeof(DateTime));
                    info.AddValue("Remark" , m_strRemark , typeof(string));
                }

                /// <summary>
                /// Reads fields by position: each XmlSerializer takes the next element of its type
                /// from the reader, so the order here must match XmlSerialize line for line. If
                /// ResourceCode and FileCode were swapped in one method only, data would still load
                /// but each value would land in the other field, since both are plain string
                /// elements with no field name.
                /// </summary>
                protected override void XmlDeserialize(XmlReader reader)
                {
                    XmlSerializer xmlSerializer;
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strDecompositionCode = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strResourceCode = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strFileCode = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strKnowledgeCode = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strStartTime = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strEndTime = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
                    // CoBooleanType is read with its own serializer. If the reader's next element
                    // is not of that type, XmlSerializer.Deserialize throws
                    // InvalidOperationException and the remaining fields stay unread.
                    m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strEditMan = (string)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    m_strRemark = (string)xmlSerializer.Deserialize(reader);
                }

                /// <summary>
                /// Writes each field through a fresh XmlSerializer as an element named after its
                /// type, not after the field. The XML therefore carries no field names, and only
                /// the order links each element back to its field.
                /// </summary>
                protected override void XmlSerialize(XmlWriter writer)
                {
                    XmlSerializer xmlSerializer;
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strDecompositionCode);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strResourceCode);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strFileCode);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strKnowledgeCode);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strStartTime);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strEndTime);
                    xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
                    // The enum sits between EndTime and MakeMan in both XML methods; moving it in
                    // one method only would make the reader meet a string element where it expects
                    // CoBooleanType.
                    xmlSerializer.Serialize(writer , m_IsFail);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strMakeMan);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_MakeTime);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_FromMakeTime);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_ToMakeTime);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strEditMan);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_EditTime);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_FromEditTime);
                    xmlSerializer = new XmlSerializer(typeof(DateTime));
                    xmlSerializer.Serialize(writer , m_ToEditTime);
                    xmlSerializer = new XmlSerializer(typeof(string));
                    xmlSerializer.Serialize(writer , m_strRemark);
                }
                
                /// <summary> 克隆对象 </summary>
                public override object Clone()
                {
                    // Clone reuses the copy constructor, so it copies exactly what that
                    // constructor copies: the sixteen fields declared here, with base() called
                    // without the source.
                    return new TBrMediaAssetKnowledgeDecomposition(this);
                }

		/// <summary> 存入JSON元素 </summary>
		/// <param name="element">JSON元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys match the property names used by Serialize. The base class helpers
			// JsonSetString, JsonSetBooleanType and JsonSetDateTime decide how each value is
			// stored in the Hashtable.
			JsonSetString(element , "DecompositionCode" , m_strDecompositionCode);
			JsonSetString(element , "ResourceCode" , m_strResourceCode);
			JsonSetString(element , "FileCode" , m_strFileCode);
			JsonSetString(element , "KnowledgeCode" , m_strKnowledgeCode);
			JsonSetString(element , "StartTime" , m_strStartTime);
			JsonSetString(element , "EndTime" , m_strEndTime);
			// IsFail uses the boolean-type helper rather than a string one, and
			// LoadFromJsonElement reads it back with the matching JsonGetBooleanType.
			JsonSetBooleanType(element , "IsFail" , m_IsFail);
			JsonSetString(element , "MakeMan" , m_strMakeMan);
			JsonSetDateTime(element , "MakeTime" , m_MakeTime);
			JsonSetDateTime(element , "FromMakeTime" , m_FromMakeTime);
			JsonSetDateTime(element , "ToMakeTime" , m_ToMakeTime);
			JsonSetString(element , "EditMan" , m_strEditMan);
			JsonSetDateTime(element , "EditTime" , m_EditTime);
			JsonSetDateTime(element , "FromEditTime" , m_FromEditTime);
			JsonSetDateTime(element , "ToEditTime" , m_ToEditTime);
			JsonSetString(element , "Remark" , m_strRemark);
		}

		/// <summary> 从JSON元素中加载 </summary>
		/// <param name="element">JSON元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each field is read under the same key that SaveToJsonElement writes and is assigned
			// directly, bypassing the trimming setters. What the helpers return for a missing key
			// is decided in the base class.
			m_strDecompositionCode = JsonGetString(element , "DecompositionCode");
			m_strResourceCode = JsonGetString(element , "ResourceCode");
			m_strFileCode = JsonGetString(element , "FileCode");
			m_strKnowledgeCode = JsonGetString(element , "KnowledgeCode");
			m_strStartTime = JsonGetString(element , "StartTime");
			m_strEndTime = JsonGetString(element , "EndTime");
			m_IsFail = JsonGetBooleanType(element , "IsFail");
			m_strMakeMan = JsonGetString(element , "MakeMan");
			// The two times and four range bounds are restored too, so a record round-tripped
			// through JSON keeps its From/To values as well as MakeTime and EditTime.
			m_MakeTime = JsonGetDateTime(element , "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element , "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element , "ToMakeTime");
			m_strEditMan = JsonGetString(element , "EditMan");
			m_EditTime = JsonGetDateTime(element , "EditTime");
			m_FromEditTime = JsonGetDateTime(element , "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element , "ToEditTime");
			// Remark is read last, matching its place in SaveToJsonElement. Order does not matter
			// for a Hashtable, but keeping it aligned with the XML methods makes a missing field
			// easier to spot.
			m_strRemark = JsonGetString(element , "Remark");
		}

	}
}
