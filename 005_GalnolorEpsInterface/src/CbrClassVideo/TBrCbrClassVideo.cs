/*
 * Holds one record of sixteen values (five code strings, a type value, a flag, creator and editor
 * names with their times, from/to time pairs and a remark) and moves it between memory and four
 * forms: a SerializationInfo, an XML stream, a JSON Hashtable and a copy made by Clone. String
 * properties trim on assignment, but every load path writes the fields directly, so loaded text
 * keeps whatever spacing it arrived with. The copy constructor backs Clone, and the protected
 * overrides are reached through the TBoDatum base type rather than called by users of this class.
 * The SerializationInfo and JSON pairs match values by key name, but the XML pair works only by
 * position, so both XML methods must list the fields in the same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CbrClassVideo
{
    /// <summary>
    /// Branch_数据库版直播用户开课表[CBR_CLASS_VIDEO][TBrCbrClassVideo]
    /// </summary>
    [Serializable]
    public class TBrCbrClassVideo : TBoDatum
    {
#region //字段

        /// <summary>
        /// Backing fields are read and written directly by every constructor and load method,
        /// bypassing the trimming setters; only assignments through the public properties are
        /// trimmed.
        /// </summary>
        private string m_strClassVideoCode;
        private string m_strSchoolYearCode;
        private string m_strSchoolTermCode;
        private string m_strTeacherCode;
        private string m_strClassCode;
        private CoEnumerateInteger m_ClassVideoType;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are never set by the parameterless
        /// constructor, so they start at default(DateTime), which equals DateTime.MinValue, the
        /// same value MakeTime and EditTime are given explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

#endregion

        public TBrCbrClassVideo()
        {
            // Strings start empty rather than null, so a fresh object's getters return "" and its
            // values can be written out by the XML and SerializationInfo methods without null
            // special cases.
            m_strClassVideoCode = string.Empty;
            m_strSchoolYearCode = string.Empty;
            m_strSchoolTermCode = string.Empty;
            m_strTeacherCode = string.Empty;
            m_strClassCode = string.Empty;
            // Both non-string values are set to Unknown explicitly instead of being left at
            // whatever default their type would give.
            m_ClassVideoType = CoEnumerateInteger.Unknown;

            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // DateTime.MinValue is what a DateTime field holds by default anyway, so this and the
            // EditTime line keep all six time fields equal on a new object.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        
        /// <summary>
        /// Copy Construct
        /// </summary>
        /// <param name="reference"></param>
        public TBrCbrClassVideo(TBrCbrClassVideo reference)
        {
            // With a null reference the constructor returns before any assignment, so the string
            // fields stay null, not empty as after the parameterless constructor, and the time
            // fields stay at DateTime.MinValue.
            if (reference == null) return;
            
            // Values are read through the public getters but written straight into the fields, so
            // nothing is trimmed again; a value with spaces that came from a load method is copied
            // with its spaces.
            m_strClassVideoCode = reference.ClassVideoCode;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_strSchoolTermCode = reference.SchoolTermCode;
            m_strTeacherCode = reference.TeacherCode;
            m_strClassCode = reference.ClassCode;
            // ClassVideoType and IsFail are assigned as they are returned by the getters, with no
            // conversion.
            m_ClassVideoType = reference.ClassVideoType;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The from/to time pairs are copied as well, so a clone keeps the same ranges as the
            // source.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        #region Serialize & Deserialize Construction
		
        /// <summary>
        /// The body is empty, so this constructor reads no keys itself; the key reads are in
        /// Deserialize below, and they use the same names Serialize writes.
        /// </summary>
        protected TBrCbrClassVideo( SerializationInfo info, StreamingContext context ) : base ( info, context ){}

        #endregion
        
#region //属性

        /// <summary>
        /// 开课编码
        /// </summary>
        public string ClassVideoCode
        {	
            get { return m_strClassVideoCode; }
            // Trim is called on the incoming value, so assigning null throws
            // NullReferenceException, and " C01 " is stored as "C01"; the same holds for every
            // string setter in this class.
            set { m_strClassVideoCode = value.Trim(); }
        }

        /// <summary>
        /// 学年编码
        /// </summary>
        public string SchoolYearCode
        {	
            get { return m_strSchoolYearCode; }
            // Stored trimmed, e.g. "2023 " becomes "2023"; nothing checks the format or length of
            // the code.
            set { m_strSchoolYearCode = value.Trim(); }
        }

        /// <summary>
        /// 学期编码
        /// </summary>
        public string SchoolTermCode
        {	
            get { return m_strSchoolTermCode; }
            set { m_strSchoolTermCode = value.Trim(); }
        }

        /// <summary>
        /// 教师编码
        /// </summary>
        public string TeacherCode
        {	
            get { return m_strTeacherCode; }
            // Only leading and trailing white space is removed; inner spaces stay, so "T 01" is
            // kept as "T 01".
            set { m_strTeacherCode = value.Trim(); }
        }

        /// <summary>
        /// 班级编码
        /// </summary>
        public string ClassCode
        {	
            get { return m_strClassCode; }
            set { m_strClassCode = value.Trim(); }
        }

        /// <summary>
        /// 开课类型
        /// </summary>
        public CoEnumerateInteger ClassVideoType
        {	
            get { return m_ClassVideoType; }
            // The setter stores the value as given with no range check, unlike the string setters,
            // which change their input.
            set { m_ClassVideoType = value; }
        }

        /// <summary>
        /// 是否失效
        /// </summary>
        public CoBooleanType IsFail
        {	
            get { return m_IsFail; }
            // Stored as given; the parameterless constructor starts it at Unknown, so a caller can
            // tell a never-set flag apart from one that was set.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string MakeMan
        {	
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {	
            get { return m_MakeTime; }
            // Stored as given, with no change of DateTime.Kind and no rounding.
            set { m_MakeTime = value; }
        }
/// <summary>
        /// 创建时间(起)
        /// </summary>
        public DateTime FromMakeTime
        {	
            get { return m_FromMakeTime; }
            // Each bound of a pair is stored on its own; nothing here checks that FromMakeTime is
            // not later than ToMakeTime or relates either bound to MakeTime.
            set { m_FromMakeTime = value; }
        }
/// <summary>
        /// 创建时间(止)
        /// </summary>
        public DateTime ToMakeTime
        {	
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        public string EditMan
        {	
            get { return m_strEditMan; }
            // Trimmed like MakeMan, so an all-space name such as "   " is stored as "".
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime EditTime
        {	
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
/// <summary>
        /// 更新时间(起)
        /// </summary>
        public DateTime FromEditTime
        {	
            get { return m_FromEditTime; }
            // As with the MakeTime pair, the two EditTime bounds are independent and unchecked.
            set { m_FromEditTime = value; }
        }
/// <summary>
        /// 更新时间(止)
        /// </summary>
        public DateTime ToEditTime
        {	
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {	
            get { return m_strRemark; }
            // Trimmed like the other strings; a remark of "   " is stored as an empty string.
            set { m_strRemark = value.Trim(); }
        }

#endregion

#region //继承

		/// <summary>
        /// 自定义反序列化【当前对象】
        /// 
        /// 重载并增加自定义序列化属性；
        /// 特性SerializationInfo已承载的不要重复重载添加！
        /// 
        /// 此方法须结合protected TBrCbrClassVideo( SerializationInfo info, StreamingContext context ){}。
        /// 使用时机：
        ///     第二次序列化前，将当前对象加入堆栈的Hashtable，
        ///     当前对象的甚于属性须单独序列化。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // Each value is looked up by name, so the order of these reads does not matter, but
            // every name must match one written in Serialize; SerializationInfo throws
            // SerializationException for a name it does not hold.
            m_strClassVideoCode = (string)info.GetString("ClassVideoCode");
            m_strSchoolYearCode = (string)info.GetString("SchoolYearCode");
            m_strSchoolTermCode = (string)info.GetString("SchoolTermCode");
            m_strTeacherCode = (string)info.GetString("TeacherCode");
            m_strClassCode = (string)info.GetString("ClassCode");
            // GetValue is given the target type so the stored object is returned as that type
            // before the cast.
            m_ClassVideoType = (CoEnumerateInteger)info.GetValue("ClassVideoType", typeof(CoEnumerateInteger));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = (string)info.GetString("MakeMan");
            // GetDateTime returns the stored DateTime; the six time reads must use the same keys
            // as the six time writes below.
            m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
            m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
            m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
            m_strEditMan = (string)info.GetString("EditMan");
            m_EditTime = (DateTime)info.GetDateTime("EditTime");
            m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
            m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
            m_strRemark = (string)info.GetString("Remark");
        }
        /// <summary>
        ///  
        /// 自定义序列化【当前对象】
        /// 
        /// 重载并增加自定义序列化属性；
        /// 特性SerializationInfo已承载的不要重复重载添加！
        /// 
        /// 此方法须结合protected TBrCbrClassVideo( SerializationInfo info, StreamingContext context ){}。
        /// 使用时机：
        ///     第二次序列化前，将当前对象加入堆栈的Hashtable，
        ///     当前对象的甚于属性须单独序列化。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {   
            // Each value is written under its property name; SerializationInfo rejects a second
            // AddValue with a name it already holds, so these keys must stay unique among all
            // values written into info.
            info.AddValue("ClassVideoCode", (string)m_strClassVideoCode, typeof(string));
            info.AddValue("SchoolYearCode", (string)m_strSchoolYearCode, typeof(string));
            info.AddValue("SchoolTermCode", (string)m_strSchoolTermCode, typeof(string));
            info.AddValue("TeacherCode", (string)m_strTeacherCode, typeof(string));
            info.AddValue("ClassCode", (string)m_strClassCode, typeof(string));
            // The declared type passed as the third argument is the type Deserialize asks for with
            // GetValue, so the two must be changed together.
            info.AddValue("ClassVideoType", (CoEnumerateInteger)m_ClassVideoType, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", (CoBooleanType)m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", (string)m_strMakeMan, typeof(string));
            // All six DateTime values are written, including the from/to bounds, so they survive a
            // round trip along with MakeTime and EditTime.
            info.AddValue("MakeTime", (DateTime)m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", (DateTime)m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", (DateTime)m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", (string)m_strEditMan, typeof(string));
            info.AddValue("EditTime", (DateTime)m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", (DateTime)m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", (DateTime)m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", (string)m_strRemark, typeof(string));
        }
        
        /// <summary>
        /// 自定义XML反序列化
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize( System.Xml.XmlReader reader )
        {
            // Each XmlSerializer reads exactly one element from the current reader position, so
            // the sixteen reads must come in the same order as the writes in XmlSerialize; moving
            // one line in either method shifts every later value onto the wrong field.
            System.Xml.Serialization.XmlSerializer sClassVideoCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassVideoCode = (string)sClassVideoCode.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sSchoolYearCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)sSchoolYearCode.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sSchoolTermCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strSchoolTermCode = (string)sSchoolTermCode.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strTeacherCode = (string)sTeacherCode.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sClassCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassCode = (string)sClassCode.Deserialize(reader);

            // The serializer for this value is built for CoEnumerateInteger, matching the type
            // used at the same position in XmlSerialize.
            System.Xml.Serialization.XmlSerializer sClassVideoType = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_ClassVideoType = (CoEnumerateInteger)sClassVideoType.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)sIsFail.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)sMakeMan.Deserialize(reader);

            // A serializer built for DateTime expects the element that XmlSerializer writes for a
            // DateTime, so a string element at this position makes the call throw rather than
            // convert.
            System.Xml.Serialization.XmlSerializer sMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)sMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)sFromMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)sToMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)sEditMan.Deserialize(reader);

            System.Xml.Serialization.XmlSerializer sEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)sEditTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)sFromEditTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer sToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)sToEditTime.Deserialize(reader);
            // Remark is read last because it is written last.
            System.Xml.Serialization.XmlSerializer sRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)sRemark.Deserialize(reader);

        }
        /// <summary>
        /// 自定义XML序列化
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize( System.Xml.XmlWriter writer )
        {
            // Each value is written as its own element by a new XmlSerializer for its type; a
            // string becomes an element named string, a DateTime one named dateTime, and the
            // sequence below is the layout XmlDeserialize relies on.
            System.Xml.Serialization.XmlSerializer sClassVideoCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sClassVideoCode.Serialize(writer, (string)m_strClassVideoCode);
            System.Xml.Serialization.XmlSerializer sSchoolYearCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sSchoolYearCode.Serialize(writer, (string)m_strSchoolYearCode);
            System.Xml.Serialization.XmlSerializer sSchoolTermCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sSchoolTermCode.Serialize(writer, (string)m_strSchoolTermCode);
            System.Xml.Serialization.XmlSerializer sTeacherCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sTeacherCode.Serialize(writer, (string)m_strTeacherCode);
            System.Xml.Serialization.XmlSerializer sClassCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sClassCode.Serialize(writer, (string)m_strClassCode);
            // The order here must match the reads in XmlDeserialize one for one; the XML carries
            // no field names, only element positions.
            System.Xml.Serialization.XmlSerializer sClassVideoType = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            sClassVideoType.Serialize(writer, (CoEnumerateInteger)m_ClassVideoType);
            System.Xml.Serialization.XmlSerializer sIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            sIsFail.Serialize(writer, (CoBooleanType)m_IsFail);
            System.Xml.Serialization.XmlSerializer sMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sMakeMan.Serialize(writer, (string)m_strMakeMan);
            // MakeTime, FromMakeTime and ToMakeTime are written back to back, and XmlDeserialize
            // reads them in this same sequence.
            System.Xml.Serialization.XmlSerializer sMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sMakeTime.Serialize(writer, (DateTime)m_MakeTime);
            System.Xml.Serialization.XmlSerializer sFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sFromMakeTime.Serialize(writer, (DateTime)m_FromMakeTime);
            System.Xml.Serialization.XmlSerializer sToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sToMakeTime.Serialize(writer, (DateTime)m_ToMakeTime);
            System.Xml.Serialization.XmlSerializer sEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            sEditMan.Serialize(writer, (string)m_strEditMan);
            System.Xml.Serialization.XmlSerializer sEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sEditTime.Serialize(writer, (DateTime)m_EditTime);
            System.Xml.Serialization.XmlSerializer sFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sFromEditTime.Serialize(writer, (DateTime)m_FromEditTime);
            System.Xml.Serialization.XmlSerializer sToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            sToEditTime.Serialize(writer, (DateTime)m_ToEditTime);
            System.Xml.Serialization.XmlSerializer sRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is the last element written, matching the last read in XmlDeserialize.
            sRemark.Serialize(writer, (string)m_strRemark);
        }
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone builds the new object through the copy constructor, so any field added to the
            // class must also be copied there or clones will hold that field's default instead.
            return new TBrCbrClassVideo( this );
        }

        /// <summary>
        /// 序列化成Json
        /// </summary>
        /// <param name="element"></param>
        protected  override void SaveToJsonElement(Hashtable element)
        {
            // 开课编码
            JsonSetString(element, "ClassVideoCode", m_strClassVideoCode);
            // 学年编码
            JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            // 学期编码
            JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
            // 教师编码
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            // 班级编码
            JsonSetString(element, "ClassCode", m_strClassCode);
            // 开课类型
            JsonSetEnumerateInteger(element, "ClassVideoType", m_ClassVideoType);
            // 是否失效
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            // 创建人
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // 创建时间
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            // 创建时间(起)
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            // 创建时间(止)
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            // 更新人
            JsonSetString(element, "EditMan", m_strEditMan);
            // 最后更新时间
            JsonSetDateTime(element, "EditTime", m_EditTime);
            // 更新时间(起)
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            // 更新时间(止)
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            // 备注
            JsonSetString(element, "Remark", m_strRemark);
        }
        /// <summary>
        /// 从Json反序列化
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // 开课编码
            m_strClassVideoCode = JsonGetString(element, "ClassVideoCode");
            // 学年编码
            m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
            // 学期编码
            m_strSchoolTermCode = JsonGetString(element, "SchoolTermCode");
            // 教师编码
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            // 班级编码
            m_strClassCode = JsonGetString(element, "ClassCode");
            // 开课类型
            m_ClassVideoType = JsonGetEnumerateInteger(element, "ClassVideoType");
            // 是否失效
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            // 创建人
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // 创建时间
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            // 创建时间(起)
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            // 创建时间(止)
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            // 更新人
            m_strEditMan = JsonGetString(element, "EditMan");
            // 最后更新时间
            m_EditTime = JsonGetDateTime(element, "EditTime");
            // 更新时间(起)
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            // 更新时间(止)
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // 备注
            m_strRemark = JsonGetString(element, "Remark");
        }
#endregion
    }
}
