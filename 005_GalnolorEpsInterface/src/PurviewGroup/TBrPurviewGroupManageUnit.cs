/*
 * Holds one permission-group and unit record: manage code, unit code and type, group ID, status
 * flags, remark, make and edit audit data with From/To date bounds. It moves this record through
 * four channels that each cover the same fifteen fields: a copy constructor used by Clone,
 * SerializationInfo keys, positional XML elements, and Hashtable entries for JSON. String
 * properties trim on assignment, while every constructor and load path writes the backing fields
 * directly, so loaded text keeps its spaces. Each save/load pair must agree on keys or element
 * order, so a new field has to be added to every pair and both constructors together.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.PurviewGroup
{
    /// <summary>
    /// 权限组控制单位业务实体模型类
    /// </summary>
    [Serializable]
    public class TBrPurviewGroupManageUnit : TBoDatum
    {
        /// <summary>
        /// Backing fields are written directly by the constructors and by every load path, so only
        /// assignments made through the public properties get trimmed.
        /// </summary>
        private String m_strManageCode;
        private String m_strUnitCode;
        /// <summary>
        /// Starts as CoEnumerateInteger.Unknown in the parameterless constructor and keeps that
        /// value until a caller or a load path sets it.
        /// </summary>
        private CoEnumerateInteger m_UnitType;
        private String m_strGroupID;
        /// <summary>
        /// IsFail and IsDelete both start as CoBooleanType.Unknown rather than a yes or no value,
        /// so a freshly built object states neither status.
        /// </summary>
        private CoBooleanType m_IsFail;
        private CoBooleanType m_IsDelete;
        private String m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To date pairs are not assigned in the parameterless constructor, so they keep
        /// the struct default DateTime.MinValue, the same value MakeTime and EditTime are given
        /// explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private String m_strRemark;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPurviewGroupManageUnit()
        {
            // Strings start as empty rather than null, so getters and every save path see a
            // non-null string on a fresh object.
            m_strManageCode = String.Empty;
            m_strUnitCode = String.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strGroupID = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_IsDelete = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            // DateTime.MinValue equals the default value of the struct, so this assignment and the
            // one for EditTime leave the value the same as the unassigned From/To dates.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">原始的参考对象实例</param>
        public TBrPurviewGroupManageUnit(TBrPurviewGroupManageUnit reference)
        {
            // With a null reference the constructor returns at once and leaves every field at its
            // language default, so strings here are null, not the empty strings the parameterless
            // constructor sets.
            if (reference == null) return;
            // Copying reads each value through the reference's getters and writes the fields
            // directly, so already-trimmed strings carry over unchanged and no setter runs; Clone
            // depends on this list naming all fifteen fields.
            m_strManageCode = reference.ManageCode;
            m_strUnitCode = reference.UnitCode;
            m_UnitType = reference.UnitType;
            m_strGroupID = reference.GroupID;
            m_IsFail = reference.IsFail;
            m_IsDelete = reference.IsDelete;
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
        /// 构造函数
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrPurviewGroupManageUnit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 控制编码
        /// </summary>
        public String ManageCode
        {
            get { return m_strManageCode; }
            // Trim runs on every assignment, so " U01 " is stored as "U01"; assigning null throws
            // NullReferenceException because Trim is called on it.
            set { m_strManageCode = value.Trim(); }
        }

        /// <summary>
        /// 单位代码
        /// </summary>
        public String UnitCode
        {
            get { return m_strUnitCode; }
            // Trimmed on assignment like ManageCode; a null value throws instead of being stored.
            set { m_strUnitCode = value.Trim(); }
        }

        /// <summary>
        /// 单位类型
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            // Stored exactly as given, with no normalisation.
            set { m_UnitType = value; }
        }

        /// <summary>
        /// 权限组ID
        /// </summary>
        public String GroupID
        {
            get { return m_strGroupID; }
            // The group ID is trimmed on assignment, so leading or trailing spaces never reach the
            // field through this setter.
            set { m_strGroupID = value.Trim(); }
        }

        /// <summary>
        /// 是否停用
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public String MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed on assignment; null cannot be assigned here without an exception.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Stored as given, with no check against FromMakeTime or ToMakeTime.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 起始制单日期
        /// </summary>
        public DateTime FromMakeTime
        {
            // FromMakeTime and ToMakeTime are independent values; nothing in this class compares
            // them or requires one to precede the other.
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 截至制单日期
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 改单人
        /// </summary>
        public String EditMan
        {
            get { return m_strEditMan; }
            // Trimmed on assignment in the same way as MakeMan.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 改单日期
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 起始改单日期
        /// </summary>
        public DateTime FromEditTime
        {
            // Like the make-date pair, FromEditTime and ToEditTime are stored without any check on
            // their order.
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 截至改单日期
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return m_strRemark; }
            // The remark is trimmed too, so text that is only spaces becomes an empty string.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 数据反序列化实现
        /// </summary>
        /// <param name="info">对象序列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Keys must match the names written in Serialize; a key absent from the info makes
            // SerializationInfo throw SerializationException, so data written without one of these
            // fifteen keys cannot be read back.
            m_strManageCode = (String)info.GetString("ManageCode");
            m_strUnitCode = (String)info.GetString("UnitCode");
            // Values not read by a typed getter are fetched with GetValue using the same type that
            // Serialize passed to AddValue, then cast back.
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strGroupID = (String)info.GetString("GroupID");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            m_strMakeMan = (String)info.GetString("MakeMan");
            // DateTime values use GetDateTime, matching the typeof(DateTime) they were added with.
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = (String)info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = (String)info.GetString("Remark");
        }

        /// <summary>
        /// 数据序列化实现
        /// </summary>
        /// <param name="info">对象序列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is stored under its property's name with its declared type; renaming a
            // key here needs the same change in Deserialize.
            info.AddValue("ManageCode", m_strManageCode, typeof(String));
            info.AddValue("UnitCode", m_strUnitCode, typeof(String));
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("GroupID", m_strGroupID, typeof(String));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
        }

        /// <summary>
        /// Xml数据反序列化实现
        /// </summary>
        /// <param name="reader">XmlReader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML elements carry no field names: each XmlSerializer reads the next element for
            // its type in turn, so the order must match XmlSerialize exactly; swapping UnitCode
            // and GroupID in one method alone would quietly exchange their values, since both are
            // strings.
            XmlSerializer serializerString1 = new XmlSerializer(typeof(String));
            m_strManageCode = (String)serializerString1.Deserialize(reader);
            XmlSerializer serializerString2 = new XmlSerializer(typeof(String));
            m_strUnitCode = (String)serializerString2.Deserialize(reader);
            // When the next element does not fit the expected type, such as a date element where a
            // string was written, XmlSerializer.Deserialize throws InvalidOperationException and
            // the remaining fields are not read.
            XmlSerializer serializerCoEnumerateInteger1 = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializerCoEnumerateInteger1.Deserialize(reader);
            XmlSerializer serializerString3 = new XmlSerializer(typeof(String));
            m_strGroupID = (String)serializerString3.Deserialize(reader);
            XmlSerializer serializerCoBooleanType1 = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializerCoBooleanType1.Deserialize(reader);
            XmlSerializer serializerCoBooleanType2 = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializerCoBooleanType2.Deserialize(reader);
            XmlSerializer serializerString4 = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)serializerString4.Deserialize(reader);
            XmlSerializer serializerDateTime1 = new XmlSerializer(typeof(DateTime));
            // DateTime.MinValue defaults round-trip like any other date, so an unset date comes
            // back as MinValue rather than being skipped.
            m_MakeTime = (DateTime)serializerDateTime1.Deserialize(reader);
            XmlSerializer serializerDateTime2 = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializerDateTime2.Deserialize(reader);
            XmlSerializer serializerDateTime3 = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializerDateTime3.Deserialize(reader);
            XmlSerializer serializerString5 = new XmlSerializer(typeof(String));
            m_strEditMan = (String)serializerString5.Deserialize(reader);
            XmlSerializer serializerDateTime4 = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializerDateTime4.Deserialize(reader);
            XmlSerializer serializerDateTime5 = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializerDateTime5.Deserialize(reader);
            XmlSerializer serializerDateTime6 = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializerDateTime6.Deserialize(reader);
            XmlSerializer serializerString6 = new XmlSerializer(typeof(String));
            m_strRemark = (String)serializerString6.Deserialize(reader);
        }

        /// <summary>
        /// 将描述符和值对写入 XML 流中的 Xml 数据序列化实现
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fifteen values one after another in the exact order XmlDeserialize reads
            // them, building a fresh serializer for each field.
            XmlSerializer serializerString1 = new XmlSerializer(typeof(String));
            serializerString1.Serialize(writer, m_strManageCode);
            XmlSerializer serializerString2 = new XmlSerializer(typeof(String));
            serializerString2.Serialize(writer, m_strUnitCode);
            XmlSerializer serializerCoEnumerateInteger1 = new XmlSerializer(typeof(CoEnumerateInteger));
            // The enum-like and flag values are written with serializers for their own types,
            // mirroring the types XmlDeserialize expects at the same positions.
            serializerCoEnumerateInteger1.Serialize(writer, m_UnitType);
            XmlSerializer serializerString3 = new XmlSerializer(typeof(String));
            serializerString3.Serialize(writer, m_strGroupID);
            XmlSerializer serializerCoBooleanType1 = new XmlSerializer(typeof(CoBooleanType));
            serializerCoBooleanType1.Serialize(writer, m_IsFail);
            XmlSerializer serializerCoBooleanType2 = new XmlSerializer(typeof(CoBooleanType));
            serializerCoBooleanType2.Serialize(writer, m_IsDelete);
            XmlSerializer serializerString4 = new XmlSerializer(typeof(String));
            serializerString4.Serialize(writer, m_strMakeMan);
            XmlSerializer serializerDateTime1 = new XmlSerializer(typeof(DateTime));
            serializerDateTime1.Serialize(writer, m_MakeTime);
            XmlSerializer serializerDateTime2 = new XmlSerializer(typeof(DateTime));
            serializerDateTime2.Serialize(writer, m_FromMakeTime);
            XmlSerializer serializerDateTime3 = new XmlSerializer(typeof(DateTime));
            serializerDateTime3.Serialize(writer, m_ToMakeTime);
            XmlSerializer serializerString5 = new XmlSerializer(typeof(String));
            serializerString5.Serialize(writer, m_strEditMan);
            XmlSerializer serializerDateTime4 = new XmlSerializer(typeof(DateTime));
            serializerDateTime4.Serialize(writer, m_EditTime);
            XmlSerializer serializerDateTime5 = new XmlSerializer(typeof(DateTime));
            serializerDateTime5.Serialize(writer, m_FromEditTime);
            XmlSerializer serializerDateTime6 = new XmlSerializer(typeof(DateTime));
            serializerDateTime6.Serialize(writer, m_ToEditTime);
            XmlSerializer serializerString6 = new XmlSerializer(typeof(String));
            serializerString6.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 通过对象构建一个与之相同的新的对象，用于业务逻辑层对对象的多线程并发操作
        /// 注意：创建一个新的对象而不仅仅是返回当前对象的引用
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Copies through the copy constructor, so a field is cloned only if that constructor
            // assigns it; the clone shares no field storage beyond what those assignments share.
            return new TBrPurviewGroupManageUnit(this);
        }

        /// <summary>
        /// 将对象属性数据保存到Json元素对象中
        /// </summary>
        /// <param name="element">存放对象属性的Hash集合元素对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as Serialize, with one base-class helper per field type:
            // string, enumerate-integer, boolean type and date.
            JsonSetString(element, "ManageCode", m_strManageCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "GroupID", m_strGroupID);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 将对象属性数据从Json元素对象中加载
        /// </summary>
        /// <param name="element">存放对象属性的Hash集合元素对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the keys SaveToJsonElement writes; values go straight into the fields, so
            // strings loaded here are not trimmed.
            m_strManageCode = JsonGetString(element, "ManageCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strGroupID = JsonGetString(element, "GroupID");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
