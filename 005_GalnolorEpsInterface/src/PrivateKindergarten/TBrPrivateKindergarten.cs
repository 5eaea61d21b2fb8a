/*
 * Holds one private-kindergarten child record in 23 private fields, exposes each field through a
 * property, and moves the same fields through four paths: binary serialization through
 * SerializationInfo, XML through XmlSerializer, JSON through a Hashtable, and copying through the
 * copy constructor that Clone uses. The birthday, make time and edit time fields each have From
 * and To companions, and every path carries those alongside them. Each save and load pair lists
 * the fields in one fixed order, and the binary and JSON paths use the same key names. Adding or
 * renaming a field means changing the constructors and all six save and load methods together.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PrivateKindergarten
{
    /// <summary>
    /// The class is marked [Serializable] and built on TBoDatum. Its protected SerializationInfo
    /// constructor passes straight to the base class. The field-level work happens in the
    /// Serialize, Deserialize, XmlSerialize, XmlDeserialize, SaveToJsonElement and
    /// LoadFromJsonElement overrides.
    /// </summary>
    [Serializable]
    public class TBrPrivateKindergarten : TBoDatum
    {
        /// <summary>
        /// String fields are trimmed only when they are set through their properties, so setting
        /// PrivkindCode to " K01 " stores "K01". Assigning null to any string property throws from
        /// value.Trim(). The binary, XML and JSON loaders write the fields directly, so they keep
        /// any leading and trailing spaces.
        /// </summary>
        private string m_strPrivkindCode;
        //编码
        private string m_strPrivkindName;
        //幼儿姓名
        private CoSexType m_PrivkindSex;
        //幼儿性别
        private DateTime m_PrivkindBirthday;
        //出生日期
        private DateTime m_FromPrivkindBirthday;
        //出生日期起始
        private DateTime m_ToPrivkindBirthday;
        //出生日期终止
        private string m_strPrivkindUnit;
        //所在单位
        private string m_strPrivkindContect;
        //联系人
        private string m_strPrivkindEMail;
        //幼儿MAIL
        private string m_strPrivkindPhoto;
        //近照
        private string m_strPrivkindIntro;
        //基本情况
        private CoBooleanType m_IsFail;
        //是否失效
        private string m_strMakeMan;
        //制单人
        private DateTime m_MakeTime;
        //制单时间
        private DateTime m_FromMakeTime;
        //制单时间起始
        private DateTime m_ToMakeTime;
        //制单时间终止
        private string m_strEditMan;
        //修改人
        private DateTime m_EditTime;
        //修改时间
        private DateTime m_FromEditTime;
        //修改时间起始
        private DateTime m_ToEditTime;
        //修改时间终止
        private string m_strRemark;
        //备注
        private CoBooleanType m_IsHaveAccount;
        //是否开通个人账户
        private CoBooleanType m_IsDelete;
        //是否删除
        #region 构造函数,拷贝构造函数

        public TBrPrivateKindergarten()
        {
            // Every string starts empty, every enum field starts at Unknown, and every single date
            // starts at DateTime.MinValue. The six From and To range fields are not assigned here.
            // A DateTime field defaults to DateTime.MinValue anyway, so they end up with the same
            // value.
            m_strPrivkindCode = string.Empty;
            m_strPrivkindName = string.Empty;
            m_PrivkindSex = CoSexType.Unknown;
            // Because DateTime.MinValue is the starting value for the birthday, make time and edit
            // time, code that reads them cannot tell an unset date from one explicitly set to
            // MinValue.
            m_PrivkindBirthday = DateTime.MinValue;
            m_strPrivkindUnit = string.Empty;
            m_strPrivkindContect = string.Empty;
            m_strPrivkindEMail = string.Empty;
            m_strPrivkindPhoto = string.Empty;
            m_strPrivkindIntro = string.Empty;
            // The flags use CoBooleanType rather than bool, so a fresh record can hold Unknown for
            // IsFail, IsHaveAccount and IsDelete.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_IsHaveAccount = CoBooleanType.Unknown;
            m_IsDelete = CoBooleanType.Unknown;
        }
        //拷贝构造函数
        public TBrPrivateKindergarten(TBrPrivateKindergarten reference)
        {
            // This constructor does not chain to this(). With a null reference it returns an
            // object whose string fields are null rather than empty, so reading a string property
            // yields null. Its enum fields hold their zero value, which is not necessarily
            // Unknown.
            if (reference == null) return;
            // Values are read through the getters, which return the fields unchanged, and are
            // written to the fields directly. No Trim runs, so the copy matches the source
            // exactly.
            m_strPrivkindCode = reference.PrivkindCode;
            m_strPrivkindName = reference.PrivkindName;
            m_PrivkindSex = reference.PrivkindSex;
            m_PrivkindBirthday = reference.PrivkindBirthday;
            // The range bounds are copied as well, so a copy keeps its From and To limits along
            // with the single values.
            m_FromPrivkindBirthday = reference.FromPrivkindBirthday;
            m_ToPrivkindBirthday = reference.ToPrivkindBirthday;
            m_strPrivkindUnit = reference.PrivkindUnit;
            m_strPrivkindContect = reference.PrivkindContect;
            m_strPrivkindEMail = reference.PrivkindEMail;
            m_strPrivkindPhoto = reference.PrivkindPhoto;
            m_strPrivkindIntro = reference.PrivkindIntro;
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
            m_IsHaveAccount = reference.IsHaveAccount;
            m_IsDelete = reference.IsDelete;
        }

        //反序列化构造函数
        protected TBrPrivateKindergarten(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region 属性访问
        //编码
        public string PrivkindCode { get { return m_strPrivkindCode; } set { m_strPrivkindCode = value.Trim(); } }
        //幼儿姓名
        public string PrivkindName { get { return m_strPrivkindName; } set { m_strPrivkindName = value.Trim(); } }
        //幼儿性别
        public CoSexType PrivkindSex { get { return m_PrivkindSex; } set { m_PrivkindSex = value; } }
        //出生日期
        public DateTime PrivkindBirthday { get { return m_PrivkindBirthday; } set { m_PrivkindBirthday = value; } }
        //出生日期起始
        public DateTime FromPrivkindBirthday { get { return m_FromPrivkindBirthday; } set { m_FromPrivkindBirthday = value; } }
        //出生日期终止
        public DateTime ToPrivkindBirthday { get { return m_ToPrivkindBirthday; } set { m_ToPrivkindBirthday = value; } }
        //所在单位
        public string PrivkindUnit { get { return m_strPrivkindUnit; } set { m_strPrivkindUnit = value.Trim(); } }
        //联系人
        public string PrivkindContect { get { return m_strPrivkindContect; } set { m_strPrivkindContect = value.Trim(); } }
        //幼儿MAIL
        public string PrivkindEMail { get { return m_strPrivkindEMail; } set { m_strPrivkindEMail = value.Trim(); } }
        //近照
        public string PrivkindPhoto { get { return m_strPrivkindPhoto; } set { m_strPrivkindPhoto = value.Trim(); } }
        //基本情况
        public string PrivkindIntro { get { return m_strPrivkindIntro; } set { m_strPrivkindIntro = value.Trim(); } }
        //是否失效
        public CoBooleanType IsFail { get { return m_IsFail; } set { m_IsFail = value; } }
        //制单人
        public string MakeMan { get { return m_strMakeMan; } set { m_strMakeMan = value.Trim(); } }
        //制单时间
        public DateTime MakeTime { get { return m_MakeTime; } set { m_MakeTime = value; } }
        //制单时间起始
        public DateTime FromMakeTime { get { return m_FromMakeTime; } set { m_FromMakeTime = value; } }
        //制单时间终止
        public DateTime ToMakeTime { get { return m_ToMakeTime; } set { m_ToMakeTime = value; } }
        //修改人
        public string EditMan { get { return m_strEditMan; } set { m_strEditMan = value.Trim(); } }
        //修改时间
        public DateTime EditTime { get { return m_EditTime; } set { m_EditTime = value; } }
        //修改时间起始
        public DateTime FromEditTime { get { return m_FromEditTime; } set { m_FromEditTime = value; } }
        //修改时间终止
        public DateTime ToEditTime { get { return m_ToEditTime; } set { m_ToEditTime = value; } }
        //备注
        public string Remark { get { return m_strRemark; } set { m_strRemark = value.Trim(); } }
        //是否开通个人账户
        public CoBooleanType IsHaveAccount { get { return m_IsHaveAccount; } set { m_IsHaveAccount = value; } }
        //是否删除
        public CoBooleanType IsDelete { get { return m_IsDelete; } set { m_IsDelete = value; } }
        #endregion
        #region ISerializable 成员

        //反序列化的覆合函数
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads back the 23 entries that Serialize writes, using the same key strings.
            // SerializationInfo throws a SerializationException when a key is missing, so renaming
            // a key on only one side breaks round trips. Fields are assigned directly, so a Remark
            // stored as " x " comes back as " x " with no trimming.
            m_strPrivkindCode = info.GetString("PrivkindCode");
            m_strPrivkindName = info.GetString("PrivkindName");
            // Enum fields go through GetValue with their declared type and then a cast, because
            // SerializationInfo has no typed getter for custom enums.
            m_PrivkindSex = (CoSexType)info.GetValue("PrivkindSex", typeof(CoSexType));
            m_PrivkindBirthday = info.GetDateTime("PrivkindBirthday");
            m_FromPrivkindBirthday = info.GetDateTime("FromPrivkindBirthday");
            m_ToPrivkindBirthday = info.GetDateTime("ToPrivkindBirthday");
            m_strPrivkindUnit = info.GetString("PrivkindUnit");
            m_strPrivkindContect = info.GetString("PrivkindContect");
            m_strPrivkindEMail = info.GetString("PrivkindEMail");
            m_strPrivkindPhoto = info.GetString("PrivkindPhoto");
            m_strPrivkindIntro = info.GetString("PrivkindIntro");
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
            m_IsHaveAccount = (CoBooleanType)info.GetValue("IsHaveAccount", typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        //序列化的覆合函数
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes all 23 fields, each with an explicit type, under names equal to the property
            // names. Deserialize reads these exact strings, and the JSON methods use the same
            // names.
            info.AddValue("PrivkindCode", m_strPrivkindCode, typeof(string));
            info.AddValue("PrivkindName", m_strPrivkindName, typeof(string));
            info.AddValue("PrivkindSex", m_PrivkindSex, typeof(CoSexType));
            // The From and To entries are written even when unused. Every payload from this writer
            // therefore holds all 23 keys, and Deserialize never meets a missing one.
            info.AddValue("PrivkindBirthday", m_PrivkindBirthday, typeof(DateTime));
            info.AddValue("FromPrivkindBirthday", m_FromPrivkindBirthday, typeof(DateTime));
            info.AddValue("ToPrivkindBirthday", m_ToPrivkindBirthday, typeof(DateTime));
            info.AddValue("PrivkindUnit", m_strPrivkindUnit, typeof(string));
            info.AddValue("PrivkindContect", m_strPrivkindContect, typeof(string));
            info.AddValue("PrivkindEMail", m_strPrivkindEMail, typeof(string));
            info.AddValue("PrivkindPhoto", m_strPrivkindPhoto, typeof(string));
            info.AddValue("PrivkindIntro", m_strPrivkindIntro, typeof(string));
            // Enum fields are written with their enum type, the same type that Deserialize passes
            // to GetValue before casting.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("IsHaveAccount", m_IsHaveAccount, typeof(CoBooleanType));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        #endregion

        #region IXmlSerializable 成员

        //XML反序列化覆合函数
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads the fields in strict sequence from the reader, with one XmlSerializer per
            // field, each consuming the next serialized value. Nothing here matches a value to a
            // field by name, so the order and types must equal those in XmlSerialize. For example,
            // swapping the PrivkindCode and PrivkindName steps on one side exchanges the two
            // values, because both are strings.
            XmlSerializer xsPrivkindCode = new XmlSerializer(typeof(string)); m_strPrivkindCode = (string)xsPrivkindCode.Deserialize(reader);
            XmlSerializer xsPrivkindName = new XmlSerializer(typeof(string)); m_strPrivkindName = (string)xsPrivkindName.Deserialize(reader);
            XmlSerializer xsPrivkindSex = new XmlSerializer(typeof(CoSexType)); m_PrivkindSex = (CoSexType)xsPrivkindSex.Deserialize(reader);
            // A type mismatch at any step, such as a DateTime serializer meeting a string value,
            // makes Deserialize throw. Any fields assigned in earlier steps stay overwritten.
            XmlSerializer xsPrivkindBirthday = new XmlSerializer(typeof(DateTime)); m_PrivkindBirthday = (DateTime)xsPrivkindBirthday.Deserialize(reader);
            XmlSerializer xsFromPrivkindBirthday = new XmlSerializer(typeof(DateTime)); m_FromPrivkindBirthday = (DateTime)xsFromPrivkindBirthday.Deserialize(reader);
            XmlSerializer xsToPrivkindBirthday = new XmlSerializer(typeof(DateTime)); m_ToPrivkindBirthday = (DateTime)xsToPrivkindBirthday.Deserialize(reader);
            XmlSerializer xsPrivkindUnit = new XmlSerializer(typeof(string)); m_strPrivkindUnit = (string)xsPrivkindUnit.Deserialize(reader);
            XmlSerializer xsPrivkindContect = new XmlSerializer(typeof(string)); m_strPrivkindContect = (string)xsPrivkindContect.Deserialize(reader);
            XmlSerializer xsPrivkindEMail = new XmlSerializer(typeof(string)); m_strPrivkindEMail = (string)xsPrivkindEMail.Deserialize(reader);
            XmlSerializer xsPrivkindPhoto = new XmlSerializer(typeof(string)); m_strPrivkindPhoto = (string)xsPrivkindPhoto.Deserialize(reader);
            XmlSerializer xsPrivkindIntro = new XmlSerializer(typeof(string)); m_strPrivkindIntro = (string)xsPrivkindIntro.Deserialize(reader);
            XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType)); m_IsFail = (CoBooleanType)xsIsFail.Deserialize(reader);
            XmlSerializer xsMakeMan = new XmlSerializer(typeof(string)); m_strMakeMan = (string)xsMakeMan.Deserialize(reader);
            XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime)); m_MakeTime = (DateTime)xsMakeTime.Deserialize(reader);
            XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime)); m_FromMakeTime = (DateTime)xsFromMakeTime.Deserialize(reader);
            XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime)); m_ToMakeTime = (DateTime)xsToMakeTime.Deserialize(reader);
            XmlSerializer xsEditMan = new XmlSerializer(typeof(string)); m_strEditMan = (string)xsEditMan.Deserialize(reader);
            XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime)); m_EditTime = (DateTime)xsEditTime.Deserialize(reader);
            XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime)); m_FromEditTime = (DateTime)xsFromEditTime.Deserialize(reader);
            XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime)); m_ToEditTime = (DateTime)xsToEditTime.Deserialize(reader);
            XmlSerializer xsRemark = new XmlSerializer(typeof(string)); m_strRemark = (string)xsRemark.Deserialize(reader);
            XmlSerializer xsIsHaveAccount = new XmlSerializer(typeof(CoBooleanType)); m_IsHaveAccount = (CoBooleanType)xsIsHaveAccount.Deserialize(reader);
            // IsDelete is read last, matching its last place in XmlSerialize. A new field must go
            // in at the same position in both methods.
            XmlSerializer xsIsDelete = new XmlSerializer(typeof(CoBooleanType)); m_IsDelete = (CoBooleanType)xsIsDelete.Deserialize(reader);
        }

        //XML序列化覆合函数
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Emits one element per field, in the order the fields are declared, with a fresh
            // XmlSerializer for each value's type. The output carries no field names from this
            // code, so XmlDeserialize depends on this exact sequence.
            XmlSerializer xsPrivkindCode = new XmlSerializer(typeof(string)); xsPrivkindCode.Serialize(writer, m_strPrivkindCode);
            XmlSerializer xsPrivkindName = new XmlSerializer(typeof(string)); xsPrivkindName.Serialize(writer, m_strPrivkindName);
            // The sex value gets its own CoSexType serializer, and XmlDeserialize must build the
            // same type at the same step.
            XmlSerializer xsPrivkindSex = new XmlSerializer(typeof(CoSexType)); xsPrivkindSex.Serialize(writer, m_PrivkindSex);
            XmlSerializer xsPrivkindBirthday = new XmlSerializer(typeof(DateTime)); xsPrivkindBirthday.Serialize(writer, m_PrivkindBirthday);
            XmlSerializer xsFromPrivkindBirthday = new XmlSerializer(typeof(DateTime)); xsFromPrivkindBirthday.Serialize(writer, m_FromPrivkindBirthday);
            XmlSerializer xsToPrivkindBirthday = new XmlSerializer(typeof(DateTime)); xsToPrivkindBirthday.Serialize(writer, m_ToPrivkindBirthday);
            XmlSerializer xsPrivkindUnit = new XmlSerializer(typeof(string)); xsPrivkindUnit.Serialize(writer, m_strPrivkindUnit);
            XmlSerializer xsPrivkindContect = new XmlSerializer(typeof(string)); xsPrivkindContect.Serialize(writer, m_strPrivkindContect);
            XmlSerializer xsPrivkindEMail = new XmlSerializer(typeof(string)); xsPrivkindEMail.Serialize(writer, m_strPrivkindEMail);
            XmlSerializer xsPrivkindPhoto = new XmlSerializer(typeof(string)); xsPrivkindPhoto.Serialize(writer, m_strPrivkindPhoto);
            XmlSerializer xsPrivkindIntro = new XmlSerializer(typeof(string)); xsPrivkindIntro.Serialize(writer, m_strPrivkindIntro);
            XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType)); xsIsFail.Serialize(writer, m_IsFail);
            XmlSerializer xsMakeMan = new XmlSerializer(typeof(string)); xsMakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime)); xsMakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime)); xsFromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime)); xsToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer xsEditMan = new XmlSerializer(typeof(string)); xsEditMan.Serialize(writer, m_strEditMan);
            XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime)); xsEditTime.Serialize(writer, m_EditTime);
            XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime)); xsFromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime)); xsToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer xsRemark = new XmlSerializer(typeof(string)); xsRemark.Serialize(writer, m_strRemark);
            XmlSerializer xsIsHaveAccount = new XmlSerializer(typeof(CoBooleanType)); xsIsHaveAccount.Serialize(writer, m_IsHaveAccount);
            XmlSerializer xsIsDelete = new XmlSerializer(typeof(CoBooleanType)); xsIsDelete.Serialize(writer, m_IsDelete);
        }

        #endregion

        #region ownner is IClonable Members

        /// <summary>
        /// Returns a new instance built by the copy constructor. All 23 fields are copied, while
        /// the TBoDatum part comes from its parameterless constructor rather than from this object.
        /// </summary>
        public override object Clone()
        {
            return new TBrPrivateKindergarten(this);
        }
        #endregion
        #region IJsonObject 成员

        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under the names used for binary serialization.
            // Each field uses the helper that matches its type: string, date, CoSexType or
            // CoBooleanType.
            JsonSetString(element, "PrivkindCode", m_strPrivkindCode);
            JsonSetString(element, "PrivkindName", m_strPrivkindName);
            JsonSetSexType(element, "PrivkindSex", m_PrivkindSex);
            JsonSetDateTime(element, "PrivkindBirthday", m_PrivkindBirthday);
            JsonSetDateTime(element, "FromPrivkindBirthday", m_FromPrivkindBirthday);
            JsonSetDateTime(element, "ToPrivkindBirthday", m_ToPrivkindBirthday);
            JsonSetString(element, "PrivkindUnit", m_strPrivkindUnit);
            JsonSetString(element, "PrivkindContect", m_strPrivkindContect);
            JsonSetString(element, "PrivkindEMail", m_strPrivkindEMail);
            JsonSetString(element, "PrivkindPhoto", m_strPrivkindPhoto);
            JsonSetString(element, "PrivkindIntro", m_strPrivkindIntro);
            // The three CoBooleanType flags are written with JsonSetBooleanType and read back with
            // JsonGetBooleanType, so each field's set and get helpers must stay matched.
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
            JsonSetBooleanType(element, "IsHaveAccount", m_IsHaveAccount);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Mirrors SaveToJsonElement key for key, so a key changed on only one side means that
            // field no longer receives the saved value. Values are assigned to the fields
            // directly, so unlike the property setters nothing is trimmed here.
            m_strPrivkindCode = JsonGetString(element, "PrivkindCode");
            m_strPrivkindName = JsonGetString(element, "PrivkindName");
            // PrivkindSex is read with JsonGetSexType, the counterpart of the JsonSetSexType call
            // in SaveToJsonElement.
            m_PrivkindSex = JsonGetSexType(element, "PrivkindSex");
            m_PrivkindBirthday = JsonGetDateTime(element, "PrivkindBirthday");
            m_FromPrivkindBirthday = JsonGetDateTime(element, "FromPrivkindBirthday");
            m_ToPrivkindBirthday = JsonGetDateTime(element, "ToPrivkindBirthday");
            m_strPrivkindUnit = JsonGetString(element, "PrivkindUnit");
            m_strPrivkindContect = JsonGetString(element, "PrivkindContect");
            m_strPrivkindEMail = JsonGetString(element, "PrivkindEMail");
            m_strPrivkindPhoto = JsonGetString(element, "PrivkindPhoto");
            m_strPrivkindIntro = JsonGetString(element, "PrivkindIntro");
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
            m_IsHaveAccount = JsonGetBooleanType(element, "IsHaveAccount");
            // IsDelete is read with the CoBooleanType helper, matching how SaveToJsonElement
            // stored it.
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }
        #endregion
    }
}
