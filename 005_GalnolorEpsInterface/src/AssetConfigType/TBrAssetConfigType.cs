/*
 * Holds one asset config type record as a TBoDatum: codes, a name, two CoBooleanType flags, maker
 * and editor data with their times and From/To time pairs, and a remark. The record moves through
 * four channels: the copy constructor and Clone; binary serialization through SerializationInfo,
 * in both the protected constructor and the Deserialize/Serialize overrides; positional XML
 * through one XmlSerializer per value; and JSON through a Hashtable with the base class's typed
 * helpers. Binary and JSON use the same key names. XML uses no keys and depends only on order. A
 * new field has to be added to every channel in step.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfigType {
    /// <summary>
    /// 台账品目基类
    /// </summary>
    [Serializable]
    public class TBrAssetConfigType : TBoDatum {
        /// <summary>
        /// 类别编号
        /// </summary>
        private string m_strTypeCode = string.Empty;

        /// <summary>
        /// 配置类别编号
        /// </summary>
        private string m_strConfigClassCode = string.Empty;

        /// <summary>
        /// 台账类别
        /// </summary>
        private CoEnumerateInteger m_AssetsTypeCode = CoEnumerateInteger.Unknown;

        /// <summary>
        /// 类别名称
        /// </summary>
        private string m_strTypeName = string.Empty;

        /// <summary>
        /// 已删除
        /// </summary>
        private CoBooleanType m_IsDelete = CoBooleanType.Unknown;

        /// <summary>
        /// 无效
        /// </summary>
        private CoBooleanType m_IsFail = CoBooleanType.Unknown;

        /// <summary>
        /// 制单人
        /// </summary>
        private string m_strMakeMan = string.Empty;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime m_MakeTime = DateTime.MinValue;

        /// <summary>
        /// 起始制单时间
        /// </summary>
        private DateTime m_FromMakeTime = DateTime.MinValue;

        /// <summary>
        /// 结束制单时间
        /// </summary>
        private DateTime m_ToMakeTime = DateTime.MinValue;

        /// <summary>
        /// 编辑人
        /// </summary>
        private string m_strEditMan = string.Empty;

        /// <summary>
        /// 编辑时间
        /// </summary>
        private DateTime m_EditTime = DateTime.MinValue;

        /// <summary>
        /// 起始编辑时间
        /// </summary>
        private DateTime m_FromEditTime = DateTime.MinValue;

        /// <summary>
        /// 结果编辑时间
        /// </summary>
        private DateTime m_ToEditTime = DateTime.MinValue;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetConfigType() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">参照对象</param>
        public TBrAssetConfigType(TBrAssetConfigType reference) {
            // A null reference returns early and leaves every field at its default: empty strings,
            // Unknown for the two enum-like fields, and DateTime.MinValue for all six times.
            if (reference == null)
                return;
            // Values are read through the getters but written straight into the fields, so the
            // setters' trimming does not run again. Strings are immutable, so sharing them with
            // the source is harmless.
            m_strTypeCode = reference.TypeCode;
            m_strConfigClassCode = reference.ConfigClassCode;
            m_AssetsTypeCode = reference.AssetsTypeCode;
            m_strTypeName = reference.TypeName;
            m_IsDelete = reference.IsDelete;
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
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrAssetConfigType(SerializationInfo info, StreamingContext context) :
            base(info, context) {
            // The keys here must match the names Serialize writes. SerializationInfo throws
            // SerializationException when a requested name is missing, so a stream that lacks any
            // one of these fifteen entries cannot be loaded.
            m_strTypeCode = info.GetString("TypeCode");
            m_strConfigClassCode = info.GetString("ConfigClassCode");
            // GetValue returns object and needs the cast. The type argument matches the one
            // Serialize passes for this key.
            m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strTypeName = info.GetString("TypeName");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            // All six DateTime fields are read with GetDateTime. A value that was never set comes
            // back as DateTime.MinValue, because that is what was written.
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // The Deserialize override repeats this same fifteen-key list, so any change here has
            // to be made there too.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 类别编号
        /// </summary>
        public string TypeCode {
            get { return m_strTypeCode; }
            // The setter trims, so " A01 " is stored as "A01", and assigning null throws
            // NullReferenceException from Trim. Loading paths that write the field directly skip
            // this trimming.
            set { m_strTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 配置类别编号
        /// </summary>
        public string ConfigClassCode {
            get { return m_strConfigClassCode; }
            // Trims like TypeCode, and null is not accepted.
            set { m_strConfigClassCode = value.Trim(); }
        }

        /// <summary>
        /// 台账类别
        /// </summary>
        public CoEnumerateInteger AssetsTypeCode {
            get { return m_AssetsTypeCode; }
            // Stored as given, with no trimming or range check.
            set { m_AssetsTypeCode = value; }
        }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string TypeName {
            get { return m_strTypeName; }
            // Trimmed on set, so a name of only spaces becomes an empty string.
            set { m_strTypeName = value.Trim(); }
        }

        /// <summary>
        /// 已删除
        /// </summary>
        public CoBooleanType IsDelete {
            get { return m_IsDelete; }
            // Has three states, not two: a new object starts at Unknown, distinct from either set
            // value.
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// 无效
        /// </summary>
        public CoBooleanType IsFail {
            get { return m_IsFail; }
            // Stored as given, and like IsDelete it starts at Unknown.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan {
            get { return m_strMakeMan; }
            // Trimmed on set; null throws.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime {
            get { return m_MakeTime; }
            // Stored unchanged. There is no check against FromMakeTime or ToMakeTime.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 起始制单时间
        /// </summary>
        public DateTime FromMakeTime {
            get { return m_FromMakeTime; }
            // Stored unchanged. Nothing here makes FromMakeTime come before ToMakeTime; both
            // default to DateTime.MinValue.
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 结束制单时间
        /// </summary>
        public DateTime ToMakeTime {
            get { return m_ToMakeTime; }
            // Stored unchanged, paired with FromMakeTime.
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan {
            get { return m_strEditMan; }
            // Trimmed on set; null throws.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime {
            get { return m_EditTime; }
            // Stored unchanged, independent of MakeTime.
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 起始编辑时间
        /// </summary>
        public DateTime FromEditTime {
            get { return m_FromEditTime; }
            // Stored unchanged. There is no ordering check against ToEditTime.
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 结果编辑时间
        /// </summary>
        public DateTime ToEditTime {
            get { return m_ToEditTime; }
            // Stored unchanged, paired with FromEditTime.
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark {
            get { return m_strRemark; }
            // Trimmed on set, so leading and trailing line breaks in a remark are removed too.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context) {
            // Reads the same fifteen keys as the deserialization constructor, in the same order
            // and with the same types, so the two paths give identical field values for the same
            // SerializationInfo.
            m_strTypeCode = info.GetString("TypeCode");
            m_strConfigClassCode = info.GetString("ConfigClassCode");
            m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strTypeName = info.GetString("TypeName");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context) {
            // Each field is written under its property's name, with the type that the readers
            // later request, so the key names here fix the stored format.
            info.AddValue("TypeCode", m_strTypeCode, typeof(System.String));
            info.AddValue("ConfigClassCode", m_strConfigClassCode, typeof(System.String));
            info.AddValue("AssetsTypeCode", m_AssetsTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("TypeName", m_strTypeName, typeof(System.String));
            // Both flags are written with typeof(CoBooleanType), matching the GetValue calls that
            // read them.
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(System.String));
            // DateTime values are written as they are, including DateTime.MinValue for unset
            // times.
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(System.String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // Remark is the last key written; the binary format does not depend on order, only on
            // names.
            info.AddValue("Remark", m_strRemark, typeof(System.String));
        }

        /// <summary>
        /// Xml反序列化
        /// </summary>
        /// <param name="reader">xml读对象</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader) {
            // The XML form has no field names of its own. Each value is read by a fresh
            // XmlSerializer from the reader's current position, so this method must read in
            // exactly the order XmlSerialize writes: TypeCode first, Remark last. Swapping two
            // reads would put data into the wrong fields or fail on a type mismatch.
            XmlSerializer serializer;

            // A new serializer is built for every value, even when the previous one had the same
            // type.
            serializer = new XmlSerializer(typeof(System.String));
            m_strTypeCode = (System.String)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.String));
            m_strConfigClassCode = (System.String)serializer.Deserialize(reader);

            // The third value in the stream has to deserialize as CoEnumerateInteger.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_AssetsTypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.String));
            m_strTypeName = (System.String)serializer.Deserialize(reader);

            // The two CoBooleanType values come fifth and sixth, IsDelete before IsFail.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.String));
            m_strMakeMan = (System.String)serializer.Deserialize(reader);

            // The next three values are the maker times, in the order MakeTime, FromMakeTime,
            // ToMakeTime.
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.String));
            m_strEditMan = (System.String)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.DateTime));
            // The next three values are the editor times, in the order EditTime, FromEditTime,
            // ToEditTime.
            m_EditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(System.String));
            // Remark is read last, matching the last value written.
            m_strRemark = (System.String)serializer.Deserialize(reader);
        }

        /// <summary>
        /// xml序列化
        /// </summary>
        /// <param name="writer">xml写对象</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer) {
            // Writes the fifteen values back to back, each through its own XmlSerializer, in the
            // order XmlDeserialize expects. Inserting, removing or reordering a value here without
            // the same change there breaks round-tripping.
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(System.String));
            // TypeCode is written first.
            serializer.Serialize(writer, m_strTypeCode);

            serializer = new XmlSerializer(typeof(System.String));
            serializer.Serialize(writer, m_strConfigClassCode);

            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The enum-like value is written with its own type so that it reads back as
            // CoEnumerateInteger.
            serializer.Serialize(writer, m_AssetsTypeCode);

            serializer = new XmlSerializer(typeof(System.String));
            serializer.Serialize(writer, m_strTypeName);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsDelete);

            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);

            serializer = new XmlSerializer(typeof(System.String));
            serializer.Serialize(writer, m_strMakeMan);

            serializer = new XmlSerializer(typeof(System.DateTime));
            // The maker times follow MakeMan, from MakeTime to ToMakeTime.
            serializer.Serialize(writer, m_MakeTime);

            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromMakeTime);

            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToMakeTime);

            serializer = new XmlSerializer(typeof(System.String));
            serializer.Serialize(writer, m_strEditMan);

            serializer = new XmlSerializer(typeof(System.DateTime));
            // The editor times follow EditMan, from EditTime to ToEditTime.
            serializer.Serialize(writer, m_EditTime);

            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromEditTime);

            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToEditTime);

            serializer = new XmlSerializer(typeof(System.String));
            // Remark is written last.
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
		public override object Clone() {
			// Delegates to the copy constructor, so a clone has all fifteen fields equal to this
			// object's and can be changed without affecting it.
			return new TBrAssetConfigType(this);
		}

        /// <summary>
        /// 保存到JSON结点
        /// </summary>
        /// <param name="element">JSON结点对象</param>
        protected override void SaveToJsonElement(Hashtable element) {
            // JSON keys are the same names as the binary keys. Each value goes through the base
            // helper for its type: string, enumerate integer, boolean type or DateTime.
            JsonSetString(element, "TypeCode", m_strTypeCode);
            JsonSetString(element, "ConfigClassCode", m_strConfigClassCode);
            // The enum-like and flag fields use their own helpers rather than the string one.
            JsonSetEnumerateInteger(element, "AssetsTypeCode", m_AssetsTypeCode);
            JsonSetString(element, "TypeName", m_strTypeName);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // All six times are stored through JsonSetDateTime, unset ones included.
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
        /// 从JSON结点获取
        /// </summary>
        /// <param name="element">JSON结点对象</param>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Reads back the keys SaveToJsonElement writes, through the matching typed getters,
            // and assigns them straight to the fields. The setters' trimming is therefore not
            // applied to values that come from JSON.
            m_strTypeCode = JsonGetString(element, "TypeCode");
            m_strConfigClassCode = JsonGetString(element, "ConfigClassCode");
            // The this. prefix changes nothing; the value goes into the same field as in the other
            // channels.
            this.m_AssetsTypeCode = JsonGetEnumerateInteger(element, "AssetsTypeCode");
            m_strTypeName = JsonGetString(element, "TypeName");
            this.m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            this.m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // The times are read with JsonGetDateTime, mirroring the JsonSetDateTime calls.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is loaded last, like in every other channel.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
