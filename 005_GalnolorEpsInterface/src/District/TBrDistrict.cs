/*
 * Holds one district record as a flat set of private fields behind public properties, and copies
 * those fields in and out through three parallel formats: a SerializationInfo bag, a run of XML
 * elements, and a Hashtable of JSON values. The protected overrides hand each field to TBoDatum's
 * mechanism for that format. The binary and JSON formats match fields by key name, while the XML
 * format matches them purely by position, so both XML methods must list the fields in the same
 * order. Clone goes through the copy constructor, which reads every field through its public
 * getter.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.District
{
    //行政区划表
	[Serializable()]
    public class TBrDistrict : TBoDatum
    {

		#region "構造函數"
		//----------------------------------------------------------------------
		public TBrDistrict ()
			: base()
		{
			//基本信息对象初始化
			m_nSerialID = int.MinValue;
			// Strings start as empty rather than null, so the getters on a newly built record
			// return "" and the trimming setters have text to work with.
			m_strDistrictID = string.Empty;
			m_strDistrictName = string.Empty;
			m_strDistrictUpID = string.Empty;
			// Numeric fields start at int.MinValue rather than 0, so a new record can be told
			// apart from one whose value was explicitly set to 0.
			m_nDistrictUpIDNumber = int.MinValue;
			m_strDistrictPath = string.Empty;
			m_strDistrictType = string.Empty;
			m_nDistrictTypeNumber = int.MinValue;
			// ShortName, Spell, AreaID and PostCode follow the same empty-string start as the
			// other text fields.
			m_strShortName = string.Empty;
			m_strSpell = string.Empty;
			m_strAreaID = string.Empty;
			m_strPostCode = string.Empty;
			// The flags start at CoBooleanType.Unknown, which is distinct from either a yes or a no
			// value.
			m_IsFail = CoBooleanType.Unknown;
			// The creator name starts empty, like every other text field.
			m_strMakeMan = string.Empty;
			// MakeTime starts at DateTime.MinValue. The From and To time fields are not assigned
			// here and keep default(DateTime), which equals DateTime.MinValue, so all six time
			// fields start at the same value.
			m_MakeTime = System.DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = System.DateTime.MinValue;
			m_strRemark = string.Empty;
			// IsDelete starts at Unknown, like IsFail, so neither flag reads as set or cleared
			// until a caller assigns it.
			m_IsDelete = CoBooleanType.Unknown;
		}
		//----------------------------------------------------------------------
		public TBrDistrict (TBrDistrict reference)
			: base()
		{
			//基本信息对象初始化
			if (reference == null) return;
			// If reference is null, the early return above leaves every field at its CLR default:
			// strings null, ints 0 and the enum's zero value. This differs from the parameterless
			// constructor's empty strings and int.MinValue.
			m_nSerialID = reference.SerialID;
			// Values are written straight into the fields, so the setters' Trim is not re-applied.
			// Strings are shared by reference, which is harmless because strings are immutable.
			m_strDistrictID = reference.DistrictID;
			m_strDistrictName = reference.DistrictName;
			m_strDistrictUpID = reference.DistrictUpID;
			m_nDistrictUpIDNumber = reference.DistrictUpIDNumber;
			m_strDistrictPath = reference.DistrictPath;
			m_strDistrictType = reference.DistrictType;
			m_nDistrictTypeNumber = reference.DistrictTypeNumber;
			m_strShortName = reference.ShortName;
			m_strSpell = reference.Spell;
			m_strAreaID = reference.AreaID;
			m_strPostCode = reference.PostCode;
			// The flag is copied as is, so an Unknown in the source stays Unknown in the copy.
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From and To time fields are copied here even though the parameterless
			// constructor never sets them, so the copy holds every field the source holds.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			// IsDelete is the last field, so after this line the copy matches the source field for
			// field.
			m_IsDelete = reference.IsDelete;
		}
		#endregion
		#region "序列化"
		//----------------------------------------------------------------------
		//序列化函数
		protected TBrDistrict (SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

        #region "属性"
        #region "属性变量"

        //类型字段变量
        private int m_nSerialID;
        /// <summary>
        /// This field holds trimmed text only when it is set through the property. The binary, XML
        /// and JSON loaders assign it directly, so text loaded that way keeps any surrounding
        /// spaces.
        /// </summary>
        private string m_strDistrictID;
        private string m_strDistrictName;
        private string m_strDistrictUpID;
        /// <summary>
        /// This numeric value is stored separately from the string DistrictUpID, and nothing in
        /// this class keeps the two in step.
        /// </summary>
        private int m_nDistrictUpIDNumber;
        /// <summary>
        /// The path text is kept exactly as given apart from trimming at the ends by its setter.
        /// </summary>
        private string m_strDistrictPath;
        private string m_strDistrictType;
        /// <summary>
        /// This numeric value is stored separately from the string DistrictType, and nothing in
        /// this class derives one from the other.
        /// </summary>
        private int m_nDistrictTypeNumber;
        private string m_strShortName;
        private string m_strSpell;
        private string m_strAreaID;
        private string m_strPostCode;
        /// <summary>
        /// CoBooleanType is used instead of bool, so besides two definite values the field can hold
        /// Unknown, which is its starting value.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private System.DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime and ToMakeTime are only stored, copied and serialized here. No code in this
        /// class compares them with MakeTime.
        /// </summary>
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;
        private System.DateTime m_EditTime;
        /// <summary>
        /// FromEditTime and ToEditTime are handled the same way relative to EditTime: carried
        /// through every format but never checked against it.
        /// </summary>
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;
        private CoBooleanType m_IsDelete;
        #endregion
        #region "属性存取接口"
        //类型字段的属性存取访问函数
        public int SerialID
        {
            //----------------------------------------------------------------------
            set
            {
                // The value is stored without any range check, so int.MinValue or a negative
                // number is accepted.
                m_nSerialID = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_nSerialID;
            }
        }
        public string DistrictID
        {
            //----------------------------------------------------------------------
            set
            {
                // Trim removes leading and trailing whitespace, so " 110000 " is stored as
                // "110000". A null value makes value.Trim() throw NullReferenceException, so
                // callers must pass at least an empty string.
                m_strDistrictID = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strDistrictID;
            }
        }
        public string DistrictName
        {
            //----------------------------------------------------------------------
            set
            {
                // The name is trimmed the same way, and a null value throws in the same way.
                m_strDistrictName = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strDistrictName;
            }
        }
        public string DistrictUpID
        {
            //----------------------------------------------------------------------
            set
            {
                // The parent identifier is trimmed the same way, and null throws here as well.
                m_strDistrictUpID = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strDistrictUpID;
            }
        }
        public int DistrictUpIDNumber
        {
            //----------------------------------------------------------------------
            set
            {
                m_nDistrictUpIDNumber = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_nDistrictUpIDNumber;
            }
        }
        public string DistrictPath
        {
            //----------------------------------------------------------------------
            set
            {
                // Trim only affects the two ends, so any separators or spaces inside the path are
                // kept unchanged.
                m_strDistrictPath = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strDistrictPath;
            }
        }
        public string DistrictType
        {
            //----------------------------------------------------------------------
            set
            {
                // The type text is trimmed, while DistrictTypeNumber is left untouched by this
                // setter.
                m_strDistrictType = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strDistrictType;
            }
        }
        public int DistrictTypeNumber
        {
            //----------------------------------------------------------------------
            set
            {
                m_nDistrictTypeNumber = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_nDistrictTypeNumber;
            }
        }
        public string ShortName
        {
            //----------------------------------------------------------------------
            set
            {
                m_strShortName = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strShortName;
            }
        }
        public string Spell
        {
            //----------------------------------------------------------------------
            set
            {
                m_strSpell = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strSpell;
            }
        }
        public string AreaID
        {
            //----------------------------------------------------------------------
            set
            {
                m_strAreaID = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strAreaID;
            }
        }
        public string PostCode
        {
            //----------------------------------------------------------------------
            set
            {
                // A postal code such as " 100000" is stored as "100000". Inner spaces stay.
                m_strPostCode = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strPostCode;
            }
        }
        public CoBooleanType IsFail
        {
            //----------------------------------------------------------------------
            set
            {
                // Any enum value is accepted, including Unknown, and nothing checks it against
                // IsDelete.
                m_IsFail = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_IsFail;
            }
        }
        public string MakeMan
        {
            //----------------------------------------------------------------------
            set
            {
                // The creator name is trimmed, and a null value throws like the other text
                // setters.
                m_strMakeMan = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strMakeMan;
            }
        }
        public System.DateTime MakeTime
        {
            //----------------------------------------------------------------------
            set
            {
                // The DateTime is stored unchanged, including its Kind, with no conversion to
                // local or UTC time.
                m_MakeTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_MakeTime;
            }
        }
        public System.DateTime FromMakeTime
        {
            //----------------------------------------------------------------------
            set
            {
                // Range bounds are stored without any check that the From value is not later than
                // the To value.
                m_FromMakeTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_FromMakeTime;
            }
        }
        public System.DateTime ToMakeTime
        {
            //----------------------------------------------------------------------
            set
            {
                m_ToMakeTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_ToMakeTime;
            }
        }
        public string EditMan
        {
            //----------------------------------------------------------------------
            set
            {
                m_strEditMan = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strEditMan;
            }
        }
        public System.DateTime EditTime
        {
            //----------------------------------------------------------------------
            set
            {
                m_EditTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_EditTime;
            }
        }
        public System.DateTime FromEditTime
        {
            //----------------------------------------------------------------------
            set
            {
                m_FromEditTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_FromEditTime;
            }
        }
        public System.DateTime ToEditTime
        {
            //----------------------------------------------------------------------
            set
            {
                m_ToEditTime = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_ToEditTime;
            }
        }
        public string Remark
        {
            //----------------------------------------------------------------------
            set
            {
                // Trimming also strips trailing line breaks, so a remark ending in a newline loses
                // it.
                m_strRemark = value.Trim();
            }
            //----------------------------------------------------------------------
            get
            {
                return m_strRemark;
            }
        }
        public CoBooleanType IsDelete
        {
            //----------------------------------------------------------------------
            set
            {
                // Stored as given, with the same three possible states as IsFail.
                m_IsDelete = value;
            }
            //----------------------------------------------------------------------
            get
            {
                return m_IsDelete;
            }
        }
		#endregion
		#endregion

        #region "序列化方法和性能"
		//序列化和反序列化
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			//基本信息序列反序列化
			m_nSerialID = (int)info.GetInt32("SerialID");
			// Each key must match a name written by Serialize. GetString and GetInt32 throw a
			// SerializationException when the key is missing, so renaming a key on one side breaks
			// reading data written by the other.
			m_strDistrictID = (string)info.GetString("DistrictID");
			m_strDistrictName = (string)info.GetString("DistrictName");
			m_strDistrictUpID = (string)info.GetString("DistrictUpID");
			// GetInt32 converts the stored value to int, so a value written as int comes back
			// unchanged, including the int.MinValue start value.
			m_nDistrictUpIDNumber = (int)info.GetInt32("DistrictUpIDNumber");
			m_strDistrictPath = (string)info.GetString("DistrictPath");
			m_strDistrictType = (string)info.GetString("DistrictType");
			m_nDistrictTypeNumber = (int)info.GetInt32("DistrictTypeNumber");
			m_strShortName = (string)info.GetString("ShortName");
			m_strSpell = (string)info.GetString("Spell");
			m_strAreaID = (string)info.GetString("AreaID");
			m_strPostCode = (string)info.GetString("PostCode");
			// Enums have no typed getter on SerializationInfo, so GetValue takes the target type
			// and the boxed result is cast back to CoBooleanType.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail" ,typeof(CoBooleanType));
			m_strMakeMan = (string)info.GetString("MakeMan");
			// The time value comes back through GetDateTime under the same key that Serialize
			// used.
			m_MakeTime = (System.DateTime)info.GetDateTime("MakeTime");
			m_FromMakeTime = (System.DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (System.DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = (string)info.GetString("EditMan");
			m_EditTime = (System.DateTime)info.GetDateTime("EditTime");
			m_FromEditTime = (System.DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (System.DateTime)info.GetDateTime("ToEditTime");
			m_strRemark = (string)info.GetString("Remark");
			// The loaded values are assigned without trimming or range checks, so they stay
			// exactly as they were written.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete" ,typeof(CoBooleanType));
		}
		//----------------------------------------------------------------------
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			//基本信息序列反序列化
			info.AddValue("SerialID",m_nSerialID ,typeof(int));
			// Each AddValue pairs a key name with the field value and its declared type.
			// Deserialize reads the keys back by name, so their order here does not matter, but
			// their spelling does.
			info.AddValue("DistrictID",m_strDistrictID ,typeof(string));
			info.AddValue("DistrictName",m_strDistrictName ,typeof(string));
			info.AddValue("DistrictUpID",m_strDistrictUpID ,typeof(string));
			info.AddValue("DistrictUpIDNumber",m_nDistrictUpIDNumber ,typeof(int));
			info.AddValue("DistrictPath",m_strDistrictPath ,typeof(string));
			info.AddValue("DistrictType",m_strDistrictType ,typeof(string));
			info.AddValue("DistrictTypeNumber",m_nDistrictTypeNumber ,typeof(int));
			info.AddValue("ShortName",m_strShortName ,typeof(string));
			info.AddValue("Spell",m_strSpell ,typeof(string));
			info.AddValue("AreaID",m_strAreaID ,typeof(string));
			info.AddValue("PostCode",m_strPostCode ,typeof(string));
			// The enum is written with typeof(CoBooleanType), matching the GetValue call that
			// reads it back.
			info.AddValue("IsFail",m_IsFail ,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan ,typeof(string));
			// DateTime values are written under their own keys so that GetDateTime can read each
			// of them back.
			info.AddValue("MakeTime",m_MakeTime ,typeof(System.DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime ,typeof(System.DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime ,typeof(System.DateTime));
			info.AddValue("EditMan",m_strEditMan ,typeof(string));
			info.AddValue("EditTime",m_EditTime ,typeof(System.DateTime));
			info.AddValue("FromEditTime",m_FromEditTime ,typeof(System.DateTime));
			info.AddValue("ToEditTime",m_ToEditTime ,typeof(System.DateTime));
			info.AddValue("Remark",m_strRemark ,typeof(string));
			// Every field in the class has a key here, matching the set of keys read in
			// Deserialize.
			info.AddValue("IsDelete",m_IsDelete ,typeof(CoBooleanType));
		}
		//----------------------------------------------------------------------
		//XML序列化和反序列化
		protected override void XmlDeserialize(XmlReader reader)
		{
			//基本信息序列反序列化
			XmlSerializer xmlSerializer;
			// Each XmlSerializer call reads one element at the reader's current position and moves
			// past it. The fields are matched purely by order, so this sequence must stay
			// identical to the one in XmlSerialize. Inserting or swapping a field on one side
			// misaligns every read after it.
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nSerialID = (int)xmlSerializer.Deserialize(reader);
			// A string-typed XmlSerializer expects the next element to be the one XmlSerialize
			// wrote for DistrictID. Any other element makes Deserialize throw
			// InvalidOperationException.
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strDistrictID = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strDistrictName = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strDistrictUpID = (string)xmlSerializer.Deserialize(reader);
			// The int serializer must meet the element written for DistrictUpIDNumber. A string
			// element at this position would fail to parse as an int.
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nDistrictUpIDNumber = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strDistrictPath = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strDistrictType = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nDistrictTypeNumber = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strShortName = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strSpell = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strAreaID = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strPostCode = (string)xmlSerializer.Deserialize(reader);
			// An enum is read from the member name written as text. A name that is not a
			// CoBooleanType member makes Deserialize throw.
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
			// The three creation times are read one after another in the same order XmlSerialize
			// writes them: MakeTime, FromMakeTime, ToMakeTime.
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializer.Deserialize(reader);
			// The edit times follow the same three-step order: EditTime, FromEditTime, ToEditTime.
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_EditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_FromEditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			m_ToEditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			// After this read the reader sits just past the IsDelete element. Anything that
			// follows belongs to whoever called this method.
			m_IsDelete = (CoBooleanType)xmlSerializer.Deserialize(reader);
		}
		//----------------------------------------------------------------------
		protected override void XmlSerialize(XmlWriter writer)
		{
			//基本信息序列反序列化
			XmlSerializer xmlSerializer;
			// The write order here defines the element order that XmlDeserialize depends on, so
			// any field added to the class must be added at the same position in both methods.
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer,m_nSerialID);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strDistrictID);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strDistrictName);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strDistrictUpID);
			xmlSerializer = new XmlSerializer(typeof(int));
			// DistrictUpIDNumber is written third after the district strings, matching its read
			// position in XmlDeserialize.
			xmlSerializer.Serialize(writer,m_nDistrictUpIDNumber);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strDistrictPath);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strDistrictType);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer,m_nDistrictTypeNumber);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strShortName);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strSpell);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strAreaID);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strPostCode);
			// The enum value is written as its member name, which is the form XmlDeserialize
			// parses back.
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer,m_IsFail);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strMakeMan);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			// DateTime values are written in XmlSerializer's text form, and the DateTime
			// serializer in XmlDeserialize reads them back.
			xmlSerializer.Serialize(writer,m_MakeTime);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			xmlSerializer.Serialize(writer,m_FromMakeTime);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			xmlSerializer.Serialize(writer,m_ToMakeTime);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strEditMan);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			xmlSerializer.Serialize(writer,m_EditTime);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			xmlSerializer.Serialize(writer,m_FromEditTime);
			xmlSerializer = new XmlSerializer(typeof(System.DateTime));
			xmlSerializer.Serialize(writer,m_ToEditTime);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer,m_strRemark);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			// IsDelete is written last, so it is also the last element XmlDeserialize reads.
			xmlSerializer.Serialize(writer,m_IsDelete);
		}
		#endregion
		#region "公共方法"
		//克隆
		public override Object Clone()
		{
			// The clone is built by the copy constructor, so it gets every field of this record.
			// Changing a property on one object afterwards does not affect the other.
			return new TBrDistrict(this);
		}
		#endregion
		#region "Json序列化"
		//Json序列化
		protected override void SaveToJsonElement(Hashtable element)
		{
			//本类的字段
			JsonSetInteger(element, "SerialID", m_nSerialID);
			// The JSON keys use the same names as the binary serialization keys, so the two
			// formats name fields identically.
			JsonSetString(element, "DistrictID", m_strDistrictID);
			JsonSetString(element, "DistrictName", m_strDistrictName);
			JsonSetString(element, "DistrictUpID", m_strDistrictUpID);
			// Integer fields go through JsonSetInteger, which is given the int.MinValue start
			// value unchanged when the field was never assigned.
			JsonSetInteger(element, "DistrictUpIDNumber", m_nDistrictUpIDNumber);
			JsonSetString(element, "DistrictPath", m_strDistrictPath);
			JsonSetString(element, "DistrictType", m_strDistrictType);
			JsonSetInteger(element, "DistrictTypeNumber", m_nDistrictTypeNumber);
			JsonSetString(element, "ShortName", m_strShortName);
			JsonSetString(element, "Spell", m_strSpell);
			JsonSetString(element, "AreaID", m_strAreaID);
			JsonSetString(element, "PostCode", m_strPostCode);
			// The flag goes through the base class's CoBooleanType helper, so the JSON form can
			// keep the Unknown state too.
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Time fields, including the From and To fields, are each stored under their own key
			// through JsonSetDateTime.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// Every field in the class is written here, and LoadFromJsonElement reads back the
			// same set of keys.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}
		//----------------------------------------------------------------------
		protected override void LoadFromJsonElement(Hashtable element)
		{
			//本类的字段
			m_nSerialID = JsonGetInteger(element, "SerialID");
			// The keys read here must match those written by SaveToJsonElement. The values are
			// assigned to the fields directly, so strings are not trimmed the way the property
			// setters would trim them.
			m_strDistrictID = JsonGetString(element, "DistrictID");
			m_strDistrictName = JsonGetString(element, "DistrictName");
			m_strDistrictUpID = JsonGetString(element, "DistrictUpID");
			m_nDistrictUpIDNumber = JsonGetInteger(element, "DistrictUpIDNumber");
			m_strDistrictPath = JsonGetString(element, "DistrictPath");
			m_strDistrictType = JsonGetString(element, "DistrictType");
			m_nDistrictTypeNumber = JsonGetInteger(element, "DistrictTypeNumber");
			m_strShortName = JsonGetString(element, "ShortName");
			m_strSpell = JsonGetString(element, "Spell");
			m_strAreaID = JsonGetString(element, "AreaID");
			m_strPostCode = JsonGetString(element, "PostCode");
			// The flag is read back through the base class's CoBooleanType helper, the counterpart
			// of JsonSetBooleanType.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			// After this line every field has been replaced from the Hashtable. None of the fields
			// keeps its earlier value.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
		#endregion
    }
}
