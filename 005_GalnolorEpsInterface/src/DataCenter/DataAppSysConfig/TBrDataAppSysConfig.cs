/*
 * Holds one application-system configuration record as a TBoDatum business object: application and
 * supplier codes, names, CoBooleanType flags, a CoEnumerateInteger database type, maker and editor
 * names with times, and two From/To time pairs. A new object starts with empty strings, Unknown
 * flags and DateTime.MinValue times, and every string setter trims its input. The same 18 fields
 * move through four paths: binary SerializationInfo, XML written one value at a time with
 * XmlSerializer, a JSON Hashtable, and Clone through the copy constructor. The serialization and
 * JSON members are protected overrides, so the base class decides when they run. The binary and
 * JSON paths look values up by key, while the XML pair depends only on the order of the values.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
    #region 应用系统配置相关业务对象


    /// <summary>
    /// 应用系统配置
    /// </summary>
    [Serializable]
    public class TBrDataAppSysConfig : TBoDatum
    {
        #region 字段

        /// <summary>
        /// 应用编码
        /// </summary>
        private string m_strAppCode;

        /// <summary>
        /// 应用程序名
        /// </summary>
        private string m_strAppName;

        /// <summary>
        /// 是否使用流通平台SAAS服务
        /// </summary>
        private CoBooleanType m_IsSaas;

        /// <summary>
        /// 供应商编码
        /// </summary>
        private string m_strSupplierCode;

        /// <summary>
        /// 是否使用第三方系统
        /// </summary>
        private CoBooleanType m_IsThirdParty;

        /// <summary>
        /// 数据库类型
        /// </summary>
        private CoEnumerateInteger m_DatabaseType;

        /// <summary>
        /// 描述
        /// </summary>
        private string m_strDescribtion;

        /// <summary>
        /// 是否删除
        /// </summary>
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// 是否无效
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 制单人
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 制单时间
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 编辑人
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 最近编辑时间
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 最近编辑时间
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 最近编辑时间
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrDataAppSysConfig()
        {
			// Strings start as string.Empty rather than null, so reading any string property of a
			// freshly built object gives "" instead of null.
			m_strAppCode = string.Empty;
			m_strAppName = string.Empty;
			// Each flag starts as CoBooleanType.Unknown, which is neither yes nor no, so an unset
			// flag can be told apart from one explicitly set either way.
			m_IsSaas = CoBooleanType.Unknown;
			m_strSupplierCode = string.Empty;
			m_IsThirdParty = CoBooleanType.Unknown;
			// DatabaseType likewise starts at its Unknown value until a setter or one of the load
			// paths assigns it.
			m_DatabaseType = CoEnumerateInteger.Unknown;
			m_strDescribtion = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime start at DateTime.MinValue. The From/To fields are not
			// assigned here, but default(DateTime) equals DateTime.MinValue, so all six times
			// start at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝的业务对象</param>
        public TBrDataAppSysConfig(TBrDataAppSysConfig reference)
        {
            // A null reference returns before anything is copied. The fields then keep their CLR
            // defaults, which leaves the string fields null rather than the empty strings the
            // parameterless constructor sets. This constructor does not pass the reference to the
            // base, so the parameterless base constructor runs implicitly.
            if (reference == null) return;

            // Values are read through the getters. Those return the fields unchanged, so text is
            // copied exactly, without another Trim. All 18 fields are listed here, and a field
            // added to the class but not here would be lost by Clone.
            m_strAppCode = reference.AppCode;
            m_strAppName = reference.AppName;
            m_IsSaas = reference.IsSaas;
            m_strSupplierCode = reference.SupplierCode;
            m_IsThirdParty = reference.IsThirdParty;
            m_DatabaseType = reference.DatabaseType;
            m_strDescribtion = reference.Describtion;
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
        /// 二进制序列化构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流环境</param>
        protected TBrDataAppSysConfig(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// 应用编码
        /// </summary>
        public string AppCode
        {
            get
            {
                return m_strAppCode;
            }
            set
            {
                // The setter trims the value, so " APP01 " is stored as "APP01". Assigning null
                // throws a NullReferenceException, because Trim is called on the value itself. The
                // deserialization and JSON paths write the field directly, so text arriving from a
                // stream is not trimmed.
                m_strAppCode = value.Trim();
            }
        }

        /// <summary>
        /// 应用程序名
        /// </summary>
        public string AppName
        {
            get
            {
                return m_strAppName;
            }
            set
            {
                // Trimmed on assignment, with the same null rule as AppCode.
                m_strAppName = value.Trim();
            }
        }

        /// <summary>
        /// 是否使用流通平台SAAS服务
        /// </summary>
        public CoBooleanType IsSaas
        {
            get
            {
                return m_IsSaas;
            }
            set
            {
                // The flag is stored as given, with no check of its value.
                m_IsSaas = value;
            }
        }
		
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierCode
        {
            get
            {
                return m_strSupplierCode;
            }
            set
            {
                // Trimmed on assignment. Nothing in this class ties SupplierCode to IsThirdParty,
                // so either can be set without the other.
                m_strSupplierCode = value.Trim();
            }
        }
		
        /// <summary>
        /// 是否使用第三方系统
        /// </summary>
        public CoBooleanType IsThirdParty
        {
            get
            {
                return m_IsThirdParty;
            }
            set
            {
                // Stored as given. No other field changes when this flag is set.
                m_IsThirdParty = value;
            }
        }
		
        /// <summary>
        /// 数据库类型
        /// </summary>
        public CoEnumerateInteger DatabaseType
        {
            get
            {
                return m_DatabaseType;
            }
            set
            {
                // Stored as given. Any integer-backed value the CoEnumerateInteger type can hold
                // is accepted without a range check.
                m_DatabaseType = value;
            }
        }
		
        /// <summary>
        /// 描述
        /// </summary>
        public string Describtion
        {
            get
            {
                return m_strDescribtion;
            }
            set
            {
                // Trimmed on assignment. The spelling Describtion is also the key used by the
                // binary, XML-order and JSON paths, so renaming it here alone would not change
                // stored data.
                m_strDescribtion = value.Trim();
            }
        }
		
        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                // IsDelete and IsFail are separate flags. Nothing here sets one from the other, so
                // a record can carry any combination of the two.
                m_IsDelete = value;
            }
        }
		
        /// <summary>
        /// 是否无效
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Stored as given, like IsDelete.
                m_IsFail = value;
            }
        }
		
        /// <summary>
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
                // Trimmed on assignment. Passing null throws, as with the other string setters.
                m_strMakeMan = value.Trim();
            }
        }
		
        /// <summary>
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
                // No range check is made. DateTime.MinValue, the constructor's value, is what an
                // unassigned record carries.
                m_MakeTime = value;
            }
        }
		
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // FromMakeTime and ToMakeTime are stored apart from MakeTime, and nothing here
                // checks that From is not later than To.
                m_FromMakeTime = value;
            }
        }
		
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                // Stored as given. For example, From = 2 and To = 1 (in days) would be kept as is.
                m_ToMakeTime = value;
            }
        }
		
        /// <summary>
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
                // Trimmed on assignment. Setting EditMan does not update EditTime.
                m_strEditMan = value.Trim();
            }
        }
		
        /// <summary>
        /// 最近编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // EditTime is not stamped by any setter in this class. It changes only when
                // assigned or loaded.
                m_EditTime = value;
            }
        }
		
        /// <summary>
        /// 最近编辑时间
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // FromEditTime and ToEditTime follow the same rules as the MakeTime pair:
                // independent values with no ordering check.
                m_FromEditTime = value;
            }
        }
		
        /// <summary>
        /// 最近编辑时间
        /// </summary>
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
		
        /// <summary>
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
                // Trimmed on assignment. It is the last field in every serialization sequence
                // below.
                m_strRemark = value.Trim();
            }
        }
        #endregion

        #region 公共方法

        #region 系统函数

        /// <summary>
        /// 从流反串行化
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流环境</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			// 反串行化读取属性值

            m_strAppCode = info.GetString("AppCode"); 
			// Keys here must match the names used in Serialize exactly. SerializationInfo finds
			// values by name, so the order of these reads does not matter. A missing key throws
			// SerializationException, so a stream written without one of these 18 names cannot be
			// read. Values go straight into the fields and skip the trimming setters.
			m_strAppName = info.GetString("AppName"); 
			// Non-string values are read with GetValue, giving the expected type, and then cast
			// back to that type.
			m_IsSaas = (CoBooleanType)info.GetValue("IsSaas", typeof(CoBooleanType)); 
			m_strSupplierCode = info.GetString("SupplierCode"); 
			m_IsThirdParty = (CoBooleanType)info.GetValue("IsThirdParty", typeof(CoBooleanType)); 
			m_DatabaseType = (CoEnumerateInteger)info.GetValue("DatabaseType", typeof(CoEnumerateInteger)); 
			m_strDescribtion = info.GetString("Describtion"); 
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType)); 
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); 
			m_strMakeMan = info.GetString("MakeMan"); 
			// The six time fields are read with GetDateTime, under the same names Serialize gives
			// them.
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
        /// 串行化函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流环境</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // 加入属性值
            info.AddValue("AppCode", this.m_strAppCode, typeof(string));
            // Each value is stored under its property name, with its declared type. These names
            // are the keys Deserialize looks up and the same strings the JSON methods use.
            info.AddValue("AppName", this.m_strAppName, typeof(string));
            // Passing typeof(CoBooleanType) records the value with the type that Deserialize later
            // requests through GetValue.
            info.AddValue("IsSaas", this.m_IsSaas, typeof(CoBooleanType));
            info.AddValue("SupplierCode", this.m_strSupplierCode, typeof(string));
            info.AddValue("IsThirdParty", this.m_IsThirdParty, typeof(CoBooleanType));
            info.AddValue("DatabaseType", this.m_DatabaseType, typeof(CoEnumerateInteger));
            info.AddValue("Describtion", this.m_strDescribtion, typeof(string));
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
            // The times are written as DateTime values, including the From/To pairs that the
            // parameterless constructor never assigns, which then go out as DateTime.MinValue.
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(string));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(string));
        }

        /// <summary>
        /// XML反串行化
        /// </summary>
        /// <param name="reader">XML格式的读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // 读取属性值
            XmlSerializer xmlSerializer = null;
            // Values are read strictly in sequence, one element per Deserialize call, with no
            // field names checked. Consecutive values of one type, such as AppCode and AppName,
            // are told apart only by position, so this sequence must mirror XmlSerialize exactly.
            // Reordering one method without the other puts values into the wrong fields.
            xmlSerializer = new XmlSerializer(typeof(System.String));
            m_strAppCode = (System.String)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            m_strAppName = (System.String)xmlSerializer.Deserialize(reader);
            // A serializer for the field's own type is built before each read, because one
            // XmlSerializer handles only the type it was created for.
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsSaas = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            m_strSupplierCode = (System.String)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsThirdParty = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_DatabaseType = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            m_strDescribtion = (System.String)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            m_strMakeMan = (System.String)xmlSerializer.Deserialize(reader);
            // The three make-time values come next as three DateTime elements, in the order
            // MakeTime, FromMakeTime, ToMakeTime.
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            // EditMan is read between the make-time and edit-time groups, matching its position in
            // XmlSerialize.
            m_strEditMan = (System.String)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            // Remark is the final value read, so the reader ends just after the last element this
            // object wrote.
            m_strRemark = (System.String)xmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// XML串行化
        /// </summary>
        /// <param name="writer">XML格式的写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // 加入属性值
            XmlSerializer xml = null;
            // Writes the 18 values as consecutive elements in the same order XmlDeserialize reads
            // them back. No element carries the field's name, only its type.
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strAppCode);
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strAppName);
            xml = new XmlSerializer(typeof(CoBooleanType));
            // The serializer is rebuilt whenever the type changes. Reusing a String serializer for
            // a CoBooleanType value would not match the value's type.
            xml.Serialize(writer, m_IsSaas);
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strSupplierCode);
            xml = new XmlSerializer(typeof(CoBooleanType));
            xml.Serialize(writer, m_IsThirdParty);
            xml = new XmlSerializer(typeof(CoEnumerateInteger));
            xml.Serialize(writer, m_DatabaseType);
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strDescribtion);
            xml = new XmlSerializer(typeof(CoBooleanType));
            xml.Serialize(writer, m_IsDelete);
            xml = new XmlSerializer(typeof(CoBooleanType));
            xml.Serialize(writer, m_IsFail);
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strMakeMan);
            xml = new XmlSerializer(typeof(System.DateTime));
            // The make-time group is written in the order MakeTime, FromMakeTime, ToMakeTime, the
            // same order XmlDeserialize reads it.
            xml.Serialize(writer, m_MakeTime);
            xml = new XmlSerializer(typeof(System.DateTime));
            xml.Serialize(writer, m_FromMakeTime);
            xml = new XmlSerializer(typeof(System.DateTime));
            xml.Serialize(writer, m_ToMakeTime);
            xml = new XmlSerializer(typeof(System.String));
            xml.Serialize(writer, m_strEditMan);
            xml = new XmlSerializer(typeof(System.DateTime));
            xml.Serialize(writer, m_EditTime);
            xml = new XmlSerializer(typeof(System.DateTime));
            xml.Serialize(writer, m_FromEditTime);
            xml = new XmlSerializer(typeof(System.DateTime));
            xml.Serialize(writer, m_ToEditTime);
            xml = new XmlSerializer(typeof(System.String));
            // Remark is written last, which keeps the sequence aligned with the last read in
            // XmlDeserialize.
            xml.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>新的对象</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor, so what Clone copies is exactly what that
            // constructor copies. The result is returned as object, and callers cast it back.
            return new TBrDataAppSysConfig(this);
        }

        #endregion
        #region Json相关函数

        /// <summary>
		/// 按JSON格式输出
		/// </summary>
		/// <param name="element">数据元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// 加入属性值
            JsonSetString(element, "AppCode", m_strAppCode);
            // JSON keys reuse the binary-serialization names, and a base-class helper is chosen
            // per field type: string, CoBooleanType, CoEnumerateInteger or DateTime.
            JsonSetString(element, "AppName", m_strAppName);
            JsonSetBooleanType(element, "IsSaas", m_IsSaas);
            JsonSetString(element, "SupplierCode", m_strSupplierCode);
            JsonSetBooleanType(element, "IsThirdParty", m_IsThirdParty);
            // DatabaseType is the only field written with the enumerate-integer helper.
            JsonSetEnumerateInteger(element, "DatabaseType", m_DatabaseType);
            JsonSetString(element, "Describtion", m_strDescribtion);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // The six times are written with the DateTime helper, under the same names as in
            // Serialize.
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
		/// 从JSON格式读取
		/// </summary>
		/// <param name="element">数据元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// 反串行化读取属性值
            m_strAppCode = JsonGetString(element, "AppCode");
            // Fields are filled from the Hashtable by key, through the base-class getters matching
            // each field's type. Key order in the element does not matter. As with Deserialize,
            // the loaded strings bypass the trimming setters.
            m_strAppName = JsonGetString(element, "AppName");
            m_IsSaas = JsonGetBooleanType(element, "IsSaas");
            m_strSupplierCode = JsonGetString(element, "SupplierCode");
            m_IsThirdParty = JsonGetBooleanType(element, "IsThirdParty");
            // The value is read with the enumerate-integer getter, which pairs with the setter
            // SaveToJsonElement uses for this key.
            m_DatabaseType = JsonGetEnumerateInteger(element, "DatabaseType");
            m_strDescribtion = JsonGetString(element, "Describtion");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // The time fields are restored with JsonGetDateTime under the keys SaveToJsonElement
            // writes, including both From/To pairs.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark completes the 18 keys. A field added to the class must be added here, in
            // SaveToJsonElement, and in the other three serialization methods, or it will not
            // round-trip.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
        #endregion
    }
    #endregion
}
