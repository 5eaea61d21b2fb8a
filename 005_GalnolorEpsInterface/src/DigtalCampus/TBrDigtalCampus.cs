/*
 * Holds one row of digital-campus data as a TBoDatum object: text codes, title, keyword, term and
 * school-year codes, a serial number, a three-state IsFail flag, and upload, make and edit times.
 * Each of those three times also has From and To fields that its comments describe as the start
 * and end of a range. All 23 fields pass through four paths: the copy constructor used by Clone,
 * binary serialization by key name, positional XML serialization, and a JSON hashtable. The key
 * names and the XML field order have to stay the same between each writer and its matching reader.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json.Linq;

/// <summary>
/// 数字校园系统。
/// </summary>
namespace Galnolor.EpsInterface.DigtalCampus
{
    /// <summary>
    /// 数字校园表数据类。
    /// </summary>
    [Serializable()]
    public class TBrDigtalCampus : TBoDatum
    {
        /// <summary>
        /// 初始化一个新的数字校园表数据对象。
        /// </summary>
        public TBrDigtalCampus()
        {
            // Strings start empty rather than null, so each string getter returns "" before
            // anything is set.
            m_strDigCampusCode = String.Empty;
            m_strKeyWord = String.Empty;
            m_strDepartmentCode = String.Empty;
            m_strTitle = String.Empty;
            m_strTypeCode = String.Empty;
            // DateTime.MinValue marks a time that is not set. The From and To fields are not
            // assigned here, so they keep default(DateTime), which equals DateTime.MinValue. As a
            // result all nine time fields start at the same value.
            m_UploadTime = DateTime.MinValue;
            m_strTermCode = String.Empty;
            m_strSchoolYearCode = String.Empty;
            m_strContentRelationCode = String.Empty;
            m_strAdjunctRelationCode = String.Empty;
            // Int32.MinValue (-2147483648) is the starting value, so a number that was never set
            // does not read as 0.
            m_nSeriaNumber = Int32.MinValue;
            // The flag starts as CoBooleanType.Unknown, not as a yes or no value.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemarks = String.Empty;
        }

        /// <summary>
        /// 由指定的数字校园表数据对象创建一个新的数字校园表数据对象。
        /// </summary>
        /// <param name="reference">指定的数字校园表数据对象。</param>
        public TBrDigtalCampus(TBrDigtalCampus reference)
        {
            // With a null reference no field is assigned. Strings stay null rather than empty, the
            // number stays 0 and the flag keeps its zero enum value. This differs from the
            // parameterless constructor.
            if (reference == null) return;
            // Values are read through the getters and written straight to the fields, so nothing
            // is trimmed a second time. Strings are immutable, so sharing them still leaves the
            // copy independent of the source.
            m_strDigCampusCode = reference.DigCampusCode;
            m_strKeyWord = reference.KeyWord;
            m_strDepartmentCode = reference.DepartmentCode;
            m_strTitle = reference.Title;
            m_strTypeCode = reference.TypeCode;
            m_UploadTime = reference.UploadTime;
            // The range fields are copied too, even though the parameterless constructor never
            // sets them itself.
            m_FromUploadTime = reference.FromUploadTime;
            m_ToUploadTime = reference.ToUploadTime;
            m_strTermCode = reference.TermCode;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_strContentRelationCode = reference.ContentRelationCode;
            m_strAdjunctRelationCode = reference.AdjunctRelationCode;
            // The Int32.MinValue default is copied as is, so an unset number stays unset in the
            // copy.
            m_nSeriaNumber = reference.SeriaNumber;
            // The three-state flag is copied as is, so Unknown survives the copy.
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemarks = reference.Remarks;
        }

        /// <summary>
        /// 由序列化数据对象创建一个新的数字校园表数据对象。
        /// </summary>
        /// <param name="info">带序列化数据的SerializationInfo对象。</param>
        /// <param name="context">流式传输的上下文。</param>
        protected TBrDigtalCampus(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 获取或设置数字校园编码。
        /// </summary>
        public string DigCampusCode
        {
            get { return m_strDigCampusCode; }
            // The setter trims, so "  DC001 " is stored as "DC001". Passing null throws
            // NullReferenceException from Trim. Constructors and the load methods write the field
            // directly and skip this trim.
            set { m_strDigCampusCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置关键词。
        /// </summary>
        public string KeyWord
        {
            get { return m_strKeyWord; }
            // The trim-on-set rule, with its exception on null, applies to every string property
            // of this class.
            set { m_strKeyWord = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置设备部门编码。
        /// </summary>
        public string DepartmentCode
        {
            // Trimmed on set. Only the setter trims; loaded values are kept as stored.
            get { return m_strDepartmentCode; }
            set { m_strDepartmentCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置标题。
        /// </summary>
        public string Title
        {
            get { return m_strTitle; }
            // Trimmed on set. An all-space title becomes "".
            set { m_strTitle = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置类型编码。
        /// </summary>
        public string TypeCode
        {
            get { return m_strTypeCode; }
            // Trimmed on set like the other codes.
            set { m_strTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置上传时间。
        /// </summary>
        public DateTime UploadTime
        {
            // Time properties store the value unchanged, with no range check. DateTime.MinValue is
            // the unset value.
            get { return m_UploadTime; }
            set { m_UploadTime = value; }
        }

        /// <summary>
        /// 获取或设置上传时间的起始时间。
        /// </summary>
        public DateTime FromUploadTime
        {
            // Nothing here checks that FromUploadTime is not later than ToUploadTime. The pair is
            // only stored and carried through copy and serialization.
            get { return m_FromUploadTime; }
            set { m_FromUploadTime = value; }
        }

        /// <summary>
        /// 获取或设置上传时间的结束时间。
        /// </summary>
        public DateTime ToUploadTime
        {
            // End of the upload range, stored unchanged and not compared with the start.
            get { return m_ToUploadTime; }
            set { m_ToUploadTime = value; }
        }

        /// <summary>
        /// 获取或设置学期编码。
        /// </summary>
        public string TermCode
        {
            get { return m_strTermCode; }
            // Trimmed on set like the other codes.
            set { m_strTermCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置学年编码。
        /// </summary>
        public string SchoolYearCode
        {
            get { return m_strSchoolYearCode; }
            // Trimmed on set like the other codes.
            set { m_strSchoolYearCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置联系内容编码。
        /// </summary>
        public string ContentRelationCode
        {
            get { return m_strContentRelationCode; }
            // Trimmed on set like the other codes.
            set { m_strContentRelationCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置附件关联号。
        /// </summary>
        public string AdjunctRelationCode
        {
            get { return m_strAdjunctRelationCode; }
            // Trimmed on set like the other codes.
            set { m_strAdjunctRelationCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置序号。
        /// </summary>
        public int SeriaNumber
        {
            // Stored unchanged; any int is accepted, including Int32.MinValue.
            get { return m_nSeriaNumber; }
            set { m_nSeriaNumber = value; }
        }

        /// <summary>
        /// 获取或设置是否失效？。
        /// </summary>
        public CoBooleanType IsFail
        {
            // Stored unchanged; any CoBooleanType value, Unknown included, is accepted.
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 获取或设置制表人。
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed on set.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置制表时间。
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Stored unchanged; DateTime.MinValue means unset.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 获取或设置制表时间的起始时间。
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // The make-time range pair is not checked for order.
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 获取或设置制表时间的结束时间。
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 获取或设置最后编辑人。
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // Trimmed on set.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置最后编辑时间。
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // Stored unchanged; DateTime.MinValue means unset.
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 获取或设置最后编辑时间的起始时间。
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            // The edit-time range pair is not checked for order.
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 获取或设置最后编辑时间的结束时间。
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
		
        /// <summary>
        /// 获取或设置备注。
        /// </summary>
        public string Remarks
        {
            get { return m_strRemarks; }
            // Trimmed on set. Remarks is the last field in every serialization order.
            set { m_strRemarks = value.Trim(); }
        }

        /// <summary>
        /// 对象的反序列化。
        /// </summary>
        /// <param name="info">序列化之后的SerializationInfo对象。</param>
        /// <param name="context">序列化的流。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must have been written by Serialize under exactly the same name.
            // SerializationInfo getters throw SerializationException when a key is missing, so
            // renaming a key in only one of the two methods breaks reading.
            m_strDigCampusCode = info.GetString("DigCampusCode");
            m_strKeyWord = info.GetString("KeyWord");
            m_strDepartmentCode = info.GetString("DepartmentCode");
            m_strTitle = info.GetString("Title");
            m_strTypeCode = info.GetString("TypeCode");
            // GetDateTime reads the value stored by AddValue under typeof(DateTime). The range
            // fields follow under their own keys.
            m_UploadTime = info.GetDateTime("UploadTime");
            m_FromUploadTime = info.GetDateTime("FromUploadTime");
            m_ToUploadTime = info.GetDateTime("ToUploadTime");
            m_strTermCode = info.GetString("TermCode");
            m_strSchoolYearCode = info.GetString("SchoolYearCode");
            m_strContentRelationCode = info.GetString("ContentRelationCode");
            m_strAdjunctRelationCode = info.GetString("AdjunctRelationCode");
            // GetInt32 reads the number, including an Int32.MinValue that was written when it was
            // unset.
            m_nSeriaNumber = info.GetInt32("SeriaNumber");
            // SerializationInfo has no typed getter for an enum, so the flag is read with GetValue
            // and cast to CoBooleanType.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            // The remaining keys mirror the tail of Serialize one for one.
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemarks = info.GetString("Remarks");
        }

        /// <summary>
        /// 对象的序列化。
        /// </summary>
        /// <param name="info">序列化之后的SerializationInfo对象。</param>
        /// <param name="context">序列化的流。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are the contract with Deserialize. Each value is added with its
            // declared type, so the matching typed getter can read it back.
            info.AddValue("DigCampusCode", m_strDigCampusCode, typeof(string));
            info.AddValue("KeyWord", m_strKeyWord, typeof(string));
            info.AddValue("DepartmentCode", m_strDepartmentCode, typeof(string));
            info.AddValue("Title", m_strTitle, typeof(string));
            info.AddValue("TypeCode", m_strTypeCode, typeof(string));
            // Times are stored as DateTime values, MinValue included, and are not converted to
            // text.
            info.AddValue("UploadTime", m_UploadTime, typeof(DateTime));
            info.AddValue("FromUploadTime", m_FromUploadTime, typeof(DateTime));
            info.AddValue("ToUploadTime", m_ToUploadTime, typeof(DateTime));
            info.AddValue("TermCode", m_strTermCode, typeof(string));
            info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
            info.AddValue("ContentRelationCode", m_strContentRelationCode, typeof(string));
            info.AddValue("AdjunctRelationCode", m_strAdjunctRelationCode, typeof(string));
            // The number is written even when it holds Int32.MinValue, so the unset value survives
            // a round trip.
            info.AddValue("SeriaNumber", m_nSeriaNumber, typeof(int));
            // The enum is stored with its own type, which is what lets Deserialize cast it back.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // Remarks is the last key; keys are looked up by name, so their order here does not
            // matter for binary reading.
            info.AddValue("Remarks", m_strRemarks, typeof(string));
        }

        /// <summary>
        /// 对象的XML反序列化。
        /// </summary>
        /// <param name="reader">XmlReader对象。</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
        	// XML carries no field names. Each Deserialize call consumes the next element from the
        	// reader, so fields are matched purely by position. The order here must equal
        	// XmlSerialize. Swapping two string fields would load values into the wrong fields
        	// without error. Swapping a string with a DateTime would throw on the mismatched
        	// element.
        	XmlSerializer serializer = null;
            // A new serializer is built for each value. Its type must match the field type, or the
            // cast that follows fails.
            serializer = new XmlSerializer(typeof(string));
            m_strDigCampusCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strKeyWord = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strDepartmentCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTitle = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTypeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // The first DateTime read takes the element written for UploadTime; the three upload
            // times are read in the order time, start, end.
            m_UploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromUploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToUploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTermCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strContentRelationCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strAdjunctRelationCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            // This position must hold an int element, written from SeriaNumber.
            m_nSeriaNumber = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The flag element is read as CoBooleanType and cast directly.
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // The make-time group is read in the order time, start, end, matching the writer.
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // The edit-time group is read in the order time, start, end, matching the writer.
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            // The last value read is Remarks, which is the last value written.
            m_strRemarks = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// 对象的XML序列化。
        /// </summary>
        /// <param name="writer">XmlWriter对象。</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Each Serialize call writes one root element for one value. The sequence of 12
            // strings, 9 DateTimes, 1 int and 1 enum, interleaved as below, is the whole format
            // that XmlDeserialize reads back.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            // The first element written is the campus code, which XmlDeserialize reads first.
            serializer.Serialize(writer, m_strDigCampusCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strKeyWord);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDepartmentCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTitle);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTypeCode);
            serializer = new XmlSerializer(typeof(DateTime));
            // The upload time comes before its From and To values, and XmlDeserialize expects the
            // same order.
            serializer.Serialize(writer, m_UploadTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromUploadTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToUploadTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTermCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSchoolYearCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strContentRelationCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strAdjunctRelationCode);
            serializer = new XmlSerializer(typeof(int));
            // The int is written even when it is Int32.MinValue, so the unset value round-trips
            // through XML too.
            serializer.Serialize(writer, m_nSeriaNumber);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The enum is written through a serializer built for CoBooleanType, the same type the
            // reader uses.
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            // The make-time group is written in the order time, start, end.
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            // The edit-time group is written in the order time, start, end.
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            // Remarks closes the sequence. Any new field must be added at the same position here
            // and in XmlDeserialize.
            serializer.Serialize(writer, m_strRemarks);
        }
        
        /// <summary>
        /// 返回该实例的深表副本。
        /// </summary>
        /// <returns>该实例的深表副本。</returns>
        public override object Clone()
        {
            // The copy constructor copies all 23 fields. Each one is a string, DateTime, int or
            // enum, so the clone shares no mutable state with this instance.
            return new TBrDigtalCampus(this);
        }

        /// <summary>
        /// 保存到JSON哈希表。
        /// </summary>
        /// <param name="element">JSON哈希表。</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys use the same spelling as the binary keys. The base helper is chosen by
            // field type: string, DateTime, integer or three-state flag.
            base.JsonSetString(element, "DigCampusCode", m_strDigCampusCode);
            base.JsonSetString(element, "KeyWord", m_strKeyWord);
            base.JsonSetString(element, "DepartmentCode", m_strDepartmentCode);
            base.JsonSetString(element, "Title", m_strTitle);
            base.JsonSetString(element, "TypeCode", m_strTypeCode);
            // DateTime fields, the range pairs included, go through JsonSetDateTime.
            base.JsonSetDateTime(element, "UploadTime", m_UploadTime);
            base.JsonSetDateTime(element, "FromUploadTime", m_FromUploadTime);
            base.JsonSetDateTime(element, "ToUploadTime", m_ToUploadTime);
            base.JsonSetString(element, "TermCode", m_strTermCode);
            base.JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            base.JsonSetString(element, "ContentRelationCode", m_strContentRelationCode);
            base.JsonSetString(element, "AdjunctRelationCode", m_strAdjunctRelationCode);
            // The number is written with the integer helper, including its Int32.MinValue default.
            base.JsonSetInteger(element, "SeriaNumber", m_nSeriaNumber);
            // The three-state flag has its own helper, so Unknown is passed as a CoBooleanType
            // value rather than a plain bool.
            base.JsonSetBooleanType(element, "IsFail", m_IsFail);
            base.JsonSetString(element, "MakeMan", m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            base.JsonSetString(element, "EditMan", m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // Remarks is the last key written; LoadFromJsonElement reads the same set of keys.
            base.JsonSetString(element, "Remarks", m_strRemarks);

        }

        /// <summary>
        /// 从JSON哈希表加载。
        /// </summary>
        /// <param name="element">JSON哈希表。</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Reads the same keys that SaveToJsonElement writes and assigns the fields directly,
			// so values are not trimmed the way the property setters trim them.
			m_strDigCampusCode = base.JsonGetString(element, "DigCampusCode");
            m_strKeyWord = base.JsonGetString(element, "KeyWord");
            m_strDepartmentCode = base.JsonGetString(element, "DepartmentCode");
            m_strTitle = base.JsonGetString(element, "Title");
            m_strTypeCode = base.JsonGetString(element, "TypeCode");
            // Each time field is read back through JsonGetDateTime under the key its writer used.
            m_UploadTime = base.JsonGetDateTime(element, "UploadTime");
            m_FromUploadTime = base.JsonGetDateTime(element, "FromUploadTime");
            m_ToUploadTime = base.JsonGetDateTime(element, "ToUploadTime");
            m_strTermCode = base.JsonGetString(element, "TermCode");
            m_strSchoolYearCode = base.JsonGetString(element, "SchoolYearCode");
            m_strContentRelationCode = base.JsonGetString(element, "ContentRelationCode");
            m_strAdjunctRelationCode = base.JsonGetString(element, "AdjunctRelationCode");
            // The integer helper restores SeriaNumber from the key written by JsonSetInteger.
            m_nSeriaNumber = base.JsonGetInteger(element, "SeriaNumber");
            // The flag is read with the three-state helper that matches JsonSetBooleanType.
            m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = base.JsonGetString(element, "MakeMan");
            m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = base.JsonGetString(element, "EditMan");
            m_EditTime = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            // Remarks is read last, which completes the 23 keys written by SaveToJsonElement.
            m_strRemarks = base.JsonGetString(element, "Remarks");

        }

        /// <summary>
        /// 数字校园编码。
        /// </summary>
        private string m_strDigCampusCode;

        /// <summary>
        /// 关键词。
        /// </summary>
        private string m_strKeyWord;

        /// <summary>
        /// 设备部门编码。
        /// </summary>
        private string m_strDepartmentCode;

        /// <summary>
        /// 标题。
        /// </summary>
        private string m_strTitle;

        /// <summary>
        /// 类型编码。
        /// </summary>
        private string m_strTypeCode;

        /// <summary>
        /// 上传时间。
        /// </summary>
        private DateTime m_UploadTime;

        /// <summary>
        /// 上传时间的起始时间。
        /// </summary>
        private DateTime m_FromUploadTime;

        /// <summary>
        /// 上传时间的结束时间。
        /// </summary>
        private DateTime m_ToUploadTime;

        /// <summary>
        /// 学期编码。
        /// </summary>
        private string m_strTermCode;

        /// <summary>
        /// 学年编码。
        /// </summary>
        private string m_strSchoolYearCode;

        /// <summary>
        /// 联系内容编码。
        /// </summary>
        private string m_strContentRelationCode;

        /// <summary>
        /// 附件关联号。
        /// </summary>
        private string m_strAdjunctRelationCode;

        /// <summary>
        /// 序号。
        /// </summary>
        private int m_nSeriaNumber;

        /// <summary>
        /// 是否失效？。
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 制表人。
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 制表时间。
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 制表时间的起始时间。
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 制表时间的结束时间。
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 最后编辑人。
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 最后编辑时间。
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 最后编辑时间的起始时间。
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 最后编辑时间的结束时间。
        /// </summary>
        private DateTime m_ToEditTime;
		
        /// <summary>
        /// 备注。
        /// </summary>
        private string m_strRemarks;
    }
}
