/*
 * Holds one row of the teaching-resource knowledge-point decomposition table as a TBoDatum
 * business object: four codes, a start and end time kept as text, a failure flag, maker and editor
 * names with their times and time ranges, and a remark. String properties trim on assignment, but
 * the binary, XML and JSON load paths write the fields directly, so loaded values are not trimmed.
 * The three save/load pairs each cover the same sixteen fields and must stay symmetric: binary and
 * JSON match by key name, XML by position. Clone goes through the copy constructor, which copies
 * all sixteen fields.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
    /// <summary>
    /// 教学资源知识点分解表 业务对象类。
    /// </summary>
    [Serializable]
    public class TBrTeachingResourceKnowledgeDecomposition : TBoDatum
    {
        private string      m_strDecompositionCode; // 分解编号
        private string      m_strResourceCode;      // 资源编号
        private string      m_strFileCode;          // 文件编号
        private string      m_strKnowledgeCode;     // 知识点编号
        private string      m_strStartTime;         // 开始时间
        private string      m_strEndTime;           // 结束时间
        /// <summary>
        /// A three-state flag rather than a bool; the default constructor starts it at Unknown
        /// instead of a yes or no value.
        /// </summary>
        private CoBooleanType m_IsFail;             // 是否失效
        private string      m_strMakeMan;           // 制作人
        /// <summary>
        /// Every date field begins at DateTime.MinValue, the same value as default(DateTime), and
        /// keeps it until it is assigned or loaded.
        /// </summary>
        private DateTime    m_MakeTime = DateTime.MinValue;   // 制作时间
        /// <summary>
        /// The default constructor does not assign the From/To pairs, so they rely on these
        /// initializers. They are still copied, cloned and saved by every path, like the other
        /// fields.
        /// </summary>
        private DateTime    m_FromMakeTime = DateTime.MinValue; // 制作时间始
        private DateTime    m_ToMakeTime = DateTime.MinValue;   // 制作时间终
        private string      m_strEditMan;           // 修改人
        private DateTime    m_EditTime = DateTime.MinValue;   // 修改时间
        private DateTime    m_FromEditTime = DateTime.MinValue; // 修改时间始
        private DateTime    m_ToEditTime = DateTime.MinValue;   // 修改时间终
        private string      m_strRemark;            // 备注
        
        /// <summary>
        /// Sets every string to empty rather than null, so a new object's string getters return
        /// empty text. IsFail starts at Unknown, and MakeTime and EditTime are reset to the
        /// MinValue they already hold.
        /// </summary>
        public TBrTeachingResourceKnowledgeDecomposition()
        {
            m_strDecompositionCode = string.Empty;
            m_strResourceCode = string.Empty;
            m_strFileCode = string.Empty;
            m_strKnowledgeCode = string.Empty;
            m_strStartTime = string.Empty;
            m_strEndTime = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// 复制构造函数。
        /// </summary>
        /// <param name="reference">要复制的对象。</param>
        public TBrTeachingResourceKnowledgeDecomposition(TBrTeachingResourceKnowledgeDecomposition reference)
        {
            // A null reference returns at once without calling the default constructor. The
            // strings then stay null, the dates stay MinValue, and IsFail keeps its type's default
            // rather than Unknown.
            if (reference == null) return;
            // Reads through the public getters. Strings are immutable and DateTime is a value
            // type, so these fields of the copy cannot be changed through the source object.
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
		/// The body is empty, so any field values come from the base constructor's handling of
		/// info. Field initializers run before the base call, so the dates are MinValue and the
		/// strings are null until something assigns them.
		/// </summary>
		protected TBrTeachingResourceKnowledgeDecomposition(SerializationInfo info, StreamingContext context) : base(info,context)
		{}

        /// <summary>
        /// 分解编号
        /// </summary>
        public string DecompositionCode
        {
            get { return m_strDecompositionCode; }
            // Every string setter trims, so " A01 " is stored as "A01". Calling Trim on null
            // throws a NullReferenceException, so a null assignment fails and leaves the old value
            // in place.
            set { m_strDecompositionCode = value.Trim();}
            
        }
        /// <summary>
        /// 资源编号
        /// </summary>
        public string ResourceCode
        {
            get { return m_strResourceCode; }
            set { m_strResourceCode = value.Trim();}
            
        }
        /// <summary>
        /// 文件编号
        /// </summary>
        public string FileCode
        {
            get { return m_strFileCode; }
            set { m_strFileCode = value.Trim();}
            
        }
        /// <summary>
        /// 知识点编号
        /// </summary>
        public string KnowledgeCode
        {
            get { return m_strKnowledgeCode; }
            set { m_strKnowledgeCode = value.Trim();}
            
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime
        {
            get { return m_strStartTime; }
            // The start and end times are plain trimmed text. Neither is parsed as a date, and
            // StartTime is not checked against EndTime.
            set { m_strStartTime = value.Trim();}
            
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime
        {
            get { return m_strEndTime; }
            set { m_strEndTime = value.Trim();}
            
        }
        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored unchanged; unlike the string setters, this setter does no normalization.
            set { m_IsFail = value;}
            
        }
        /// <summary>
        /// 制作人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim();}
            
        }
        /// <summary>
        /// 制作时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // The DateTime is stored as given, with no trimming of its time part or change to its
            // Kind.
            set { m_MakeTime = value;}
            
        }
        /// <summary>
        /// 制作时间始。
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // Nothing checks that a From value is no later than its matching To value; each bound
            // is set independently.
            set { m_FromMakeTime = value;}
            
        }
        /// <summary>
        /// 制作时间终。
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value;}
            
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim();}
            
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value;}
            
        }
        /// <summary>
        /// 修改时间始。
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value;}
            
        }
        /// <summary>
        /// 修改时间终。
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value;}
            
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim();}
            
        }
        /// <summary>
        /// 反序列化内部方法。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">流上下文。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the name written by Serialize exactly, because
            // SerializationInfo.GetString and GetDateTime throw a SerializationException for a
            // missing key. Values go straight into the fields, bypassing the trimming setters.
            m_strDecompositionCode = info.GetString("DecompositionCode");
            m_strResourceCode = info.GetString("ResourceCode");
            m_strFileCode = info.GetString("FileCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            m_strStartTime = info.GetString("StartTime");
            m_strEndTime = info.GetString("EndTime");
            // SerializationInfo has no typed getter for CoBooleanType, so the value is fetched
            // with its Type and then cast.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
        /// 序列化内部方法。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">流上下文。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Key names equal the property names and mirror Deserialize one for one. Renaming a
            // key here without renaming it there breaks loading of saved data.
            info.AddValue("DecompositionCode",m_strDecompositionCode,typeof(string));
            info.AddValue("ResourceCode",m_strResourceCode,typeof(string));
            info.AddValue("FileCode",m_strFileCode,typeof(string));
            info.AddValue("KnowledgeCode",m_strKnowledgeCode,typeof(string));
            info.AddValue("StartTime",m_strStartTime,typeof(string));
            info.AddValue("EndTime",m_strEndTime,typeof(string));
            info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan,typeof(string));
            info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
            info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
            info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
            info.AddValue("EditMan",m_strEditMan,typeof(string));
            info.AddValue("EditTime",m_EditTime,typeof(DateTime));
            info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
            info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
            info.AddValue("Remark",m_strRemark,typeof(string));
        }
        /// <summary>
        /// 从XmlReader中恢复对象的Xml序列化内部方法。
        /// </summary>
        /// <param name="reader">Xml阅读器。</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
			// No field names are written, so fields are read purely by position: each
			// XmlSerializer consumes the next root element (for example <string> or <dateTime>).
			// Reordering, adding or removing a line here without the same change in XmlSerialize
			// misassigns fields or throws on a type mismatch.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			m_strDecompositionCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFileCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strKnowledgeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStartTime = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEndTime = (string)serializer.Deserialize(reader);
			// The serializer for CoBooleanType expects an element of that type's root name at this
			// exact spot, the seventh value after the six strings.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			// Each DateTime is read from its own <dateTime> element in the format XmlSerializer
			// wrote it.
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
        }
        /// <summary>
        /// 序列化对象到XmlWriter的Xml序列化内部方法。
        /// </summary>
        /// <param name="writer">Xml书写器。</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
			// Writes the sixteen values as consecutive root elements, in exactly the order
			// XmlDeserialize reads them. A fresh XmlSerializer is built for each value, so no
			// serializer state carries over between fields.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strDecompositionCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strResourceCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strFileCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strKnowledgeCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strStartTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strEndTime);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,(object)m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			// A DateTime.MinValue date is written like any other value, so an unset date
			// round-trips as MinValue.
			serializer.Serialize(writer,(object)m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,(object)m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,(object)m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,(object)m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,(object)m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,(object)m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,(object)m_strRemark);
        }

        /// <summary>
        /// 复制对象。
        /// </summary>
        /// <returns>返回一个复制的对象。</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so a clone carries all sixteen fields, including
            // the From/To ranges. Any new field must be added there for Clone to copy it.
            return new TBrTeachingResourceKnowledgeDecomposition(this);
        }
		/// <summary>
		/// 保存对象数据到Json的Hashtable中。
		/// </summary>
		/// <param name="element">将保存数据的Hashtable。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys are the same names used by the binary format and read back by
			// LoadFromJsonElement. Each value is stored through the base class's typed helper for
			// its field type.
			JsonSetString(element,"DecompositionCode",m_strDecompositionCode);
			JsonSetString(element,"ResourceCode",m_strResourceCode);
			JsonSetString(element,"FileCode",m_strFileCode);
			JsonSetString(element,"KnowledgeCode",m_strKnowledgeCode);
			JsonSetString(element,"StartTime",m_strStartTime);
			JsonSetString(element,"EndTime",m_strEndTime);
			// IsFail uses the CoBooleanType-specific helper rather than the string or date helper;
			// LoadFromJsonElement reads it back with the matching getter.
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		/// <summary>
		/// 从Json的Hashtable中恢复对象。
		/// </summary>
		/// <param name="element">包含对象数据的Hashtable。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns fields directly from the base JSON getters, so the setters' trimming and
			// null rejection do not apply to loaded values.
			m_strDecompositionCode = JsonGetString(element,"DecompositionCode");
			m_strResourceCode = JsonGetString(element,"ResourceCode");
			m_strFileCode = JsonGetString(element,"FileCode");
			m_strKnowledgeCode = JsonGetString(element,"KnowledgeCode");
			m_strStartTime = JsonGetString(element,"StartTime");
			m_strEndTime = JsonGetString(element,"EndTime");
			m_IsFail = JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			// Remark is read last, matching its position in SaveToJsonElement. Order does not
			// matter here, since every value is looked up by key.
			m_strRemark = JsonGetString(element,"Remark");
		}
	}
}
