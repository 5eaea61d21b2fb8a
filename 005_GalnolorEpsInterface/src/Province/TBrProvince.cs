/*
 * Holds one province record as a plain data object derived from TBoDatum: codes, names, a parent
 * code in text and number form, a path, a type in text and number form, two spellings, area and
 * post codes, two CoBooleanType flags, creator and editor names with their times, and four extra
 * From/To time values. Public properties wrap private fields, and every string setter trims its
 * input. Clone works through the copy constructor. The same fields are written and read in three
 * paired forms: SerializationInfo by key, XML by position, and a Hashtable by key. Each pair must
 * agree on key names or order.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Province
{
    /// <summary>
    /// TBrProvince
    /// 省份信息表
///</summary>
    [Serializable]
    public  class TBrProvince : TBoDatum
    {
        /// <summary>
        /// TBrProvince
        /// </summary>
        public TBrProvince()
            : base()
        {
            // Integer fields start at int.MinValue rather than 0, so an unset number can be told
            // apart from a real 0. String fields start empty instead of null, so reading or
            // comparing them needs no null check.
            m_nSerialID = int.MinValue;
            m_strProvinceID = string.Empty;
            m_strProvinceName = string.Empty;
            m_strProvinceUpID = string.Empty;
            m_nProvinceUpIDNumber = int.MinValue;
            m_strProvincePath = string.Empty;
            m_strProvinceType = string.Empty;
            m_nProvinceTypeNumber = int.MinValue;
            m_strShortName = string.Empty;
            m_strSpell = string.Empty;
            m_strAreaID = string.Empty;
            m_strPostCode = string.Empty;
            // Both flags get the enum value cast from -1, and each DateTime field set here gets
            // DateTime.MinValue. The four From/To time fields are not assigned, but they still
            // equal DateTime.MinValue because that is the default of any DateTime field.
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_IsDelete = (CoBooleanType)(-1);
        }

        /// <summary>
        /// TBrProvince
        /// </summary>
        /// <param name="reference">reference</param>
        public TBrProvince(TBrProvince reference)
        {
            // A null reference returns before anything is copied. The object then keeps the
            // runtime's field defaults, not those of the parameterless constructor: strings are
            // null, integers are 0 rather than int.MinValue, and flags hold the enum's zero value.
            // This constructor has no explicit base call, so the base parameterless constructor
            // runs first.
            if (reference == null) return;
            // Values are read through the getters and written straight to the fields, so Trim does
            // not run again. Strings are immutable, so the two objects can share the same
            // references and still change independently. Every field declared in this class is
            // copied, including the four From/To times. A field added to the class must also be
            // added here, or Clone will leave it at its default.
            m_nSerialID = reference.SerialID;
            m_strProvinceID = reference.ProvinceID;
            m_strProvinceName = reference.ProvinceName;
            m_strProvinceUpID = reference.ProvinceUpID;
            m_nProvinceUpIDNumber = reference.ProvinceUpIDNumber;
            m_strProvincePath = reference.ProvincePath;
            m_strProvinceType = reference.ProvinceType;
            m_nProvinceTypeNumber = reference.ProvinceTypeNumber;
            m_strShortName = reference.ShortName;
            m_strSpell = reference.Spell;
            m_strAreaID = reference.AreaID;
            m_strPostCode = reference.PostCode;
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
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// TBrProvince
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        protected TBrProvince(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
        }

        /// <summary>
        /// SerialID
        /// 序号
        /// </summary>
        public int SerialID
        {
        get
        {
        return m_nSerialID;
        }
        set
        {
        m_nSerialID = value;
        }
        }
        /// <summary>
        /// Plain integer with no range check; int.MinValue is the unset value given by the
        /// parameterless constructor.
        /// </summary>
        private int m_nSerialID;
        /// <summary>
        ///
        /// 省份代码
        /// </summary>
        public string ProvinceID
        {
        get
        {
        return m_strProvinceID;
        }
        set
        {
        // The setter calls Trim on the incoming value, so assigning null throws
        // NullReferenceException and the field keeps its old value. Leading and trailing
        // whitespace is dropped, so "  11 " is stored as "11". Every other string setter in this
        // class behaves the same way.
        m_strProvinceID = value.Trim();
        }
        }
        private string m_strProvinceID;
        /// <summary>
        ///
        /// 省份名称
        /// </summary>
        public string ProvinceName
        {
        get
        {
        return m_strProvinceName;
        }
        set
        {
        m_strProvinceName = value.Trim();
        }
        }
        private string m_strProvinceName;
        /// <summary>
        ///
        /// 上级省份代码
        /// </summary>
        public string ProvinceUpID
        {
        get
        {
        return m_strProvinceUpID;
        }
        set
        {
        // The text parent code is stored apart from ProvinceUpIDNumber, and neither setter updates
        // the other, so nothing here keeps the two in agreement.
        m_strProvinceUpID = value.Trim();
        }
        }
        private string m_strProvinceUpID;
        /// <summary>
        ///
        /// 上级省份代码
        /// </summary>
        public int ProvinceUpIDNumber
        {
        get
        {
        return m_nProvinceUpIDNumber;
        }
        set
        {
        // Any integer is accepted, including negatives and int.MinValue; there is no check against
        // ProvinceUpID.
        m_nProvinceUpIDNumber = value;
        }
        }
        private int m_nProvinceUpIDNumber;
        /// <summary>
        ///
        /// 省份路径
        /// </summary>
        public string ProvincePath
        {
        get
        {
        return m_strProvincePath;
        }
        set
        {
        m_strProvincePath = value.Trim();
        }
        }
        private string m_strProvincePath;
        /// <summary>
        ///
        /// 省份类型
        /// </summary>
        public string ProvinceType
        {
        get
        {
        return m_strProvinceType;
        }
        set
        {
        // As with the parent code, ProvinceType and ProvinceTypeNumber are separate fields, and
        // setting one leaves the other unchanged.
        m_strProvinceType = value.Trim();
        }
        }
        private string m_strProvinceType;
        /// <summary>
        ///
        /// 省份类型
        /// </summary>
        public int ProvinceTypeNumber
        {
        get
        {
        return m_nProvinceTypeNumber;
        }
        set
        {
        m_nProvinceTypeNumber = value;
        }
        }
        private int m_nProvinceTypeNumber;
        /// <summary>
        ///
        /// 简拼
        /// </summary>
        public string ShortName
        {
        get
        {
        return m_strShortName;
        }
        set
        {
        m_strShortName = value.Trim();
        }
        }
        private string m_strShortName;
        /// <summary>
        ///
        /// 全拼
        /// </summary>
        public string Spell
        {
        get
        {
        return m_strSpell;
        }
        set
        {
        m_strSpell = value.Trim();
        }
        }
        private string m_strSpell;
        /// <summary>
        ///
        /// 区号
        /// </summary>
        public string AreaID
        {
        get
        {
        return m_strAreaID;
        }
        set
        {
        m_strAreaID = value.Trim();
        }
        }
        private string m_strAreaID;
        /// <summary>
        ///
        /// 邮编
        /// </summary>
        public string PostCode
        {
        get
        {
        return m_strPostCode;
        }
        set
        {
        // Post code and area code are kept as strings, so leading zeros survive; only surrounding
        // whitespace is removed.
        m_strPostCode = value.Trim();
        }
        }
        private string m_strPostCode;
        /// <summary>
        ///
        /// 失效标记
        /// </summary>
        public CoBooleanType IsFail
        {
        get
        {
        return m_IsFail;
        }
        set
        {
        // Any CoBooleanType value is accepted as is, including the -1 value set by the
        // parameterless constructor.
        m_IsFail = value;
        }
        }
        private CoBooleanType m_IsFail;
        /// <summary>
        ///
        /// 制单人
        /// </summary>
        public string MakeMan
        {
        get
        {
        return m_strMakeMan;
        }
        set
        {
        m_strMakeMan = value.Trim();
        }
        }
        private string m_strMakeMan;
        /// <summary>
        ///
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
        get
        {
        return m_MakeTime;
        }
        set
        {
        // The DateTime is stored unchanged, with no conversion of its Kind and no check against
        // MinValue.
        m_MakeTime = value;
        }
        }
        private DateTime m_MakeTime;
                /// <summary>
                /// FromMakeTime and ToMakeTime have no validation, and nothing in this class
                /// compares them with MakeTime or with each other, so a From value later than the
                /// To value is stored as given. They are still copied, cloned and serialized like
                /// every other field.
                /// </summary>
                public DateTime FromMakeTime
                {
                    get
                    {
                        return m_FromMakeTime;
                    }
                    set
                    {
                        m_FromMakeTime = value;
                    }
                }
                private DateTime m_FromMakeTime;

                public DateTime ToMakeTime
                {
                    get
                    {
                        return m_ToMakeTime;
                    }
                    set
                    {
                        m_ToMakeTime = value;
                    }
                }
                private DateTime m_ToMakeTime;
        /// <summary>
        ///
        /// 编辑人
        /// </summary>
        public string EditMan
        {
        get
        {
        return m_strEditMan;
        }
        set
        {
        m_strEditMan = value.Trim();
        }
        }
        private string m_strEditMan;
        /// <summary>
        ///
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
        get
        {
        return m_EditTime;
        }
        set
        {
        m_EditTime = value;
        }
        }
        private DateTime m_EditTime;
                /// <summary>
                /// The edit-time pair works like the make-time pair above: values are stored
                /// unchecked, they are not set by the parameterless constructor, and they take part
                /// in every copy and serialization method.
                /// </summary>
                public DateTime FromEditTime
                {
                    get
                    {
                        return m_FromEditTime;
                    }
                    set
                    {
                        m_FromEditTime = value;
                    }
                }
                private DateTime m_FromEditTime;

                public DateTime ToEditTime
                {
                    get
                    {
                        return m_ToEditTime;
                    }
                    set
                    {
                        m_ToEditTime = value;
                    }
                }
                private DateTime m_ToEditTime;
        /// <summary>
        ///
        /// 备注
        /// </summary>
        public string Remark
        {
        get
        {
        return m_strRemark;
        }
        set
        {
        m_strRemark = value.Trim();
        }
        }
        private string m_strRemark;
        /// <summary>
        ///
        /// 删除标记
        /// </summary>
        public CoBooleanType IsDelete
        {
        get
        {
        return m_IsDelete;
        }
        set
        {
        m_IsDelete = value;
        }
        }
        /// <summary>
        /// IsDelete is the last field in every copy and serialization list, so any new field
        /// appended later sits after it in each list.
        /// </summary>
        private CoBooleanType m_IsDelete;

        #region IBoSerializable成员

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is fetched by the key that Serialize writes, so the two key lists must
            // stay identical. SerializationInfo throws SerializationException when a requested key
            // is absent, so a stream missing any one of these 23 keys fails the whole read.
            // Strings read here bypass the setters and are therefore not trimmed.
            m_nSerialID = info.GetInt32("SerialID");
            m_strProvinceID = info.GetString("ProvinceID");
            m_strProvinceName = info.GetString("ProvinceName");
            m_strProvinceUpID = info.GetString("ProvinceUpID");
            m_nProvinceUpIDNumber = info.GetInt32("ProvinceUpIDNumber");
            m_strProvincePath = info.GetString("ProvincePath");
            m_strProvinceType = info.GetString("ProvinceType");
            m_nProvinceTypeNumber = info.GetInt32("ProvinceTypeNumber");
            m_strShortName = info.GetString("ShortName");
            m_strSpell = info.GetString("Spell");
            m_strAreaID = info.GetString("AreaID");
            m_strPostCode = info.GetString("PostCode");
            // The enum comes back through GetValue with its type and is then cast, because
            // SerializationInfo has no typed getter for a custom enum.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is stored with an explicit type argument under a key equal to its
            // property name, matching the reads in Deserialize.
            info.AddValue("SerialID", m_nSerialID, typeof(int));
            info.AddValue("ProvinceID", m_strProvinceID, typeof(string));
            info.AddValue("ProvinceName", m_strProvinceName, typeof(string));
            info.AddValue("ProvinceUpID", m_strProvinceUpID, typeof(string));
            info.AddValue("ProvinceUpIDNumber", m_nProvinceUpIDNumber, typeof(int));
            info.AddValue("ProvincePath", m_strProvincePath, typeof(string));
            info.AddValue("ProvinceType", m_strProvinceType, typeof(string));
            info.AddValue("ProvinceTypeNumber", m_nProvinceTypeNumber, typeof(int));
            info.AddValue("ShortName", m_strShortName, typeof(string));
            info.AddValue("Spell", m_strSpell, typeof(string));
            info.AddValue("AreaID", m_strAreaID, typeof(string));
            info.AddValue("PostCode", m_strPostCode, typeof(string));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            // DateTime fields are stored with typeof(DateTime), which is what lets Deserialize
            // read them back with GetDateTime.
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="reader">reader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Values are read from the reader in strict sequence, and no element is matched to a
            // field by name, so this order must match XmlSerialize exactly. If two string fields
            // were swapped in one method, their values would swap without any error. A type
            // mismatch, such as reading an int where a string was written, makes
            // XmlSerializer.Deserialize throw InvalidOperationException.
            XmlSerializer ser;
            // A new XmlSerializer is built for each field's type. For int it expects an element
            // named int, for string one named string, and for DateTime one named dateTime, so the
            // element names in the stream follow the field types, not the field names.
            ser = new XmlSerializer(typeof(int));
            m_nSerialID = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strProvinceID = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strProvinceName = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strProvinceUpID = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nProvinceUpIDNumber = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strProvincePath = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strProvinceType = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(int));
            m_nProvinceTypeNumber = (int)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strShortName = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strSpell = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strAreaID = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strPostCode = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            // The three make-time values are read back to back, and the three edit-time values
            // follow EditMan. This layout mirrors the write order in XmlSerialize.
            m_MakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(string));
            m_strRemark = (string)ser.Deserialize(reader);
            ser = new XmlSerializer(typeof(CoBooleanType));
            // IsDelete is read last, so a field appended to XmlSerialize must be appended here in
            // the same position, or every later read goes out of step.
            m_IsDelete = (CoBooleanType)ser.Deserialize(reader);
        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <param name="writer">writer</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer ser;
            // Writes all 23 fields in turn, each through a serializer built for its own type, in
            // exactly the order XmlDeserialize reads them. A change to either method's order or
            // field set must be made in both.
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nSerialID);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strProvinceID);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strProvinceName);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strProvinceUpID);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nProvinceUpIDNumber);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strProvincePath);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strProvinceType);
            ser = new XmlSerializer(typeof(int));
            ser.Serialize(writer, m_nProvinceTypeNumber);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strShortName);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strSpell);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strAreaID);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strPostCode);
            ser = new XmlSerializer(typeof(CoBooleanType));
            ser.Serialize(writer, m_IsFail);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strMakeMan);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_MakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromMakeTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToMakeTime);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strEditMan);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_EditTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromEditTime);
            ser = new XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToEditTime);
            ser = new XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strRemark);
            ser = new XmlSerializer(typeof(CoBooleanType));
            ser.Serialize(writer, m_IsDelete);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>new TBrProvince(this)</returns>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so it copies exactly the fields that
            // constructor copies. The result is a new TBrProvince returned as object, so callers
            // must cast it.
            return new TBrProvince(this);
        }

        #endregion

        #region IBoJsonSerializable成员

        /// <summary>
        /// SaveToJsonElement
        /// </summary>
        /// <param name="element">element</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Writes one Hashtable entry per field under its property name. The helper is chosen
            // by field type: integer, string, CoBooleanType or DateTime. These key names must
            // match those read in LoadFromJsonElement.
            JsonSetInteger(element, "SerialID", m_nSerialID);
            JsonSetString(element, "ProvinceID", m_strProvinceID);
            JsonSetString(element, "ProvinceName", m_strProvinceName);
            JsonSetString(element, "ProvinceUpID", m_strProvinceUpID);
            JsonSetInteger(element, "ProvinceUpIDNumber", m_nProvinceUpIDNumber);
            JsonSetString(element, "ProvincePath", m_strProvincePath);
            JsonSetString(element, "ProvinceType", m_strProvinceType);
            JsonSetInteger(element, "ProvinceTypeNumber", m_nProvinceTypeNumber);
            JsonSetString(element, "ShortName", m_strShortName);
            JsonSetString(element, "Spell", m_strSpell);
            JsonSetString(element, "AreaID", m_strAreaID);
            JsonSetString(element, "PostCode", m_strPostCode);
            // The flags go through their own CoBooleanType helper rather than being stored as
            // plain integers.
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// LoadFromJsonElement
        /// </summary>
        /// <param name="element">element</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Reads back the same 23 keys that SaveToJsonElement writes. As in the other loaders,
            // values go straight into the fields, so strings are not trimmed and integers are not
            // checked against int.MinValue.
            m_nSerialID = JsonGetInteger(element, "SerialID");
            m_strProvinceID = JsonGetString(element, "ProvinceID");
            m_strProvinceName = JsonGetString(element, "ProvinceName");
            m_strProvinceUpID = JsonGetString(element, "ProvinceUpID");
            m_nProvinceUpIDNumber = JsonGetInteger(element, "ProvinceUpIDNumber");
            m_strProvincePath = JsonGetString(element, "ProvincePath");
            m_strProvinceType = JsonGetString(element, "ProvinceType");
            m_nProvinceTypeNumber = JsonGetInteger(element, "ProvinceTypeNumber");
            m_strShortName = JsonGetString(element, "ShortName");
            m_strSpell = JsonGetString(element, "Spell");
            m_strAreaID = JsonGetString(element, "AreaID");
            m_strPostCode = JsonGetString(element, "PostCode");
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
            // IsDelete closes the list here as in every other method. Because this loader reads by
            // key, order does not matter here, unlike in XmlDeserialize.
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }

        #endregion
    }
}
