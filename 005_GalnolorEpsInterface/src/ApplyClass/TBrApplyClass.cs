/*
 * Holds one classification record: four code and name strings, an order value, two flag values,
 * creator and editor names with their times, two From/To time pairs and a remark, sixteen fields
 * in all. The record moves through four channels, each a matching pair of methods: binary
 * SerializationInfo (Serialize and Deserialize), positional XML (XmlSerialize and XmlDeserialize),
 * a Hashtable JSON element (SaveToJsonElement and LoadFromJsonElement), and the copy constructor
 * that Clone uses. Each pair must agree on field keys or field order, or a round trip breaks. The
 * string setters trim their input, but every loading path writes the fields directly and skips
 * that trimming.
 */
namespace Galnolor.EpsInterface.ApplyClass {
    using System;
    using System.Collections;
    using System.Text;
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

    /// <summary>
    /// 使用领域分类 数据表。
    /// </summary>
    [Serializable]
    public class TBrApplyClass : TBoDatum {
        /// <summary>
        /// 分类编码。
        /// </summary>
        private string m_strClassCode;

        /// <summary>
        /// 分类名称。
        /// </summary>
        private string m_strClassName;

        /// <summary>
        /// 根分类编码。
        /// </summary>
        private string m_strRootClassCode;

        /// <summary>
        /// 父分类编码。
        /// </summary>
        private string m_strParentClassCode;

        /// <summary>
        /// 顺序数字。
        /// </summary>
        private CoEnumerateInteger m_OrderNumber;

        /// <summary>
        /// 删除标识。
        /// </summary>
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// 是否失效标识。
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 创建人名。
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 创建时间。
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 创建起始时间。
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 创建结束时间。
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 编辑人名。
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 编辑时间。
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 编辑起始时间。
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 编辑结束时间。
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注。
        /// </summary>
        private string m_strRemark;

        /// <summary>
        /// 初始化一个新的使用领域分类数据对象类的实例。
        /// </summary>
        public TBrApplyClass() {
            // Strings start empty rather than null, so a new object returns empty strings from its
            // getters. Both flags and the order value start at their Unknown member, and the two
            // stamp times start at DateTime.MinValue.
            m_strClassCode = string.Empty;
            m_strClassName = string.Empty;
            m_strRootClassCode = string.Empty;
            m_strParentClassCode = string.Empty;
            m_OrderNumber = CoEnumerateInteger.Unknown;
            m_IsDelete = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // The From/To range times are not assigned here. They keep the default DateTime, which
            // is the same value as DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 初始化一个新的使用领域分类数据对象类的实例。
        /// </summary>
        /// <param name="reference">引用对象。</param>
        public TBrApplyClass(TBrApplyClass reference) {
            // A null reference returns before any field is set, and this constructor does not
            // chain to the parameterless one. The result keeps the language defaults: string
            // fields are null rather than empty, and the other fields hold their types' defaults.
            if (reference == null)
                return;
            // Values are read through the public getters, which return the stored fields
            // unchanged, so no Trim runs here. All sixteen fields are copied, including the four
            // From/To times that the parameterless constructor leaves unset.
            m_strClassCode = reference.ClassCode;
            m_strClassName = reference.ClassName;
            m_strRootClassCode = reference.RootClassCode;
            m_strParentClassCode = reference.ParentClassCode;
            m_OrderNumber = reference.OrderNumber;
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
        /// 用序列化数据初始化一个新的使用领域分类数据对象类的实例。
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected TBrApplyClass(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context)
                : base(info, context) {
        }

        #region 公共属性
        /// <summary>
        /// 获得或设置分类编码。
        /// </summary>
        public string ClassCode {
            get {
                return m_strClassCode;
            }
            set {
                // Trim drops leading and trailing white space, so "  A01 " is stored as "A01". A
                // null value throws NullReferenceException because Trim is called on it.
                m_strClassCode = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置分类名称。
        /// </summary>
        public string ClassName {
            get {
                return m_strClassName;
            }
            set {
                // Same trimming and null rule as ClassCode. A name made only of spaces is stored
                // as an empty string.
                m_strClassName = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置根分类编码。
        /// </summary>
        public string RootClassCode {
            get {
                return m_strRootClassCode;
            }
            set {
                // Trimmed like the other code fields. Deserialize and the JSON load write this
                // field directly, so untrimmed values can still arrive that way.
                m_strRootClassCode = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置父分类编码。
        /// </summary>
        public string ParentClassCode {
            get {
                return m_strParentClassCode;
            }
            set {
                // Trimmed, and null throws. Nothing here checks that the parent code differs from
                // ClassCode or matches RootClassCode.
                m_strParentClassCode = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置顺序数字。
        /// </summary>
        public CoEnumerateInteger OrderNumber {
            get {
                return m_OrderNumber;
            }
            set {
                // Stored exactly as given, with no range check or normalization, unlike the string
                // setters.
                m_OrderNumber = value;
            }
        }

        /// <summary>
        /// 获得或设置删除标识。
        /// </summary>
        public CoBooleanType IsDelete {
            get {
                return m_IsDelete;
            }
            set {
                // Stored as given. The Unknown member set by the parameterless constructor remains
                // until a caller or loader replaces it.
                m_IsDelete = value;
            }
        }

        /// <summary>
        /// 获得或设置是否失效标识。
        /// </summary>
        public CoBooleanType IsFail {
            get {
                return m_IsFail;
            }
            set {
                // Stored as given, with no link to IsDelete; the two flags change independently.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 获得或设置创建人名。
        /// </summary>
        public string MakeMan {
            get {
                return m_strMakeMan;
            }
            set {
                // Trimmed; a null name throws NullReferenceException rather than being stored.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置创建时间。
        /// </summary>
        public DateTime MakeTime {
            get {
                return m_MakeTime;
            }
            set {
                // Stored as given with no kind or range conversion. DateTime.MinValue here means
                // the value was never set by the parameterless constructor's caller.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 获得或设置创建起始时间。
        /// </summary>
        public DateTime FromMakeTime {
            get {
                return m_FromMakeTime;
            }
            set {
                // No check ties this to ToMakeTime. A From value later than the To value is kept
                // as is.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 获得或设置创建结束时间。
        /// </summary>
        public DateTime ToMakeTime {
            get {
                return m_ToMakeTime;
            }
            set {
                // Independent of FromMakeTime and of MakeTime. Setting it does not alter either.
                m_ToMakeTime = value;
            }
        }

        /// <summary>
        /// 获得或设置编辑人名。
        /// </summary>
        public string EditMan {
            get {
                return m_strEditMan;
            }
            set {
                // Trimmed; null throws, the same as MakeMan.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 获得或设置编辑时间。
        /// </summary>
        public DateTime EditTime {
            get {
                return m_EditTime;
            }
            set {
                // Stored as given; starts at DateTime.MinValue in a new object.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 获得或设置编辑起始时间。
        /// </summary>
        public DateTime FromEditTime {
            get {
                return m_FromEditTime;
            }
            set {
                // No ordering check against ToEditTime.
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// 获得或设置编辑结束时间。
        /// </summary>
        public DateTime ToEditTime {
            get {
                return m_ToEditTime;
            }
            set {
                // Independent of FromEditTime and EditTime.
                m_ToEditTime = value;
            }
        }

        /// <summary>
        /// 获得或设置备注。
        /// </summary>
        public string Remark {
            get {
                return m_strRemark;
            }
            set {
                // Trimmed, so "  note  " becomes "note". Null throws NullReferenceException.
                m_strRemark = value.Trim();
            }
        }
        #endregion

        /// <summary>
        /// 反序列化。
        /// </summary>
        /// <param name="info">The serialization information object to populate with data.</param>
        /// <param name="context">The source (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        protected override void Deserialize(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) {
            // Each field is read by the same key Serialize writes. SerializationInfo throws
            // SerializationException for a missing key, so renaming a key in only one of the two
            // methods breaks the round trip.
            m_strClassCode = info.GetString("ClassCode");
            m_strClassName = info.GetString("ClassName");
            m_strRootClassCode = info.GetString("RootClassCode");
            m_strParentClassCode = info.GetString("ParentClassCode");
            // GetValue returns object for the requested type, and the cast restores the field's
            // type. The key and the type must match what Serialize passed for "OrderNumber".
            m_OrderNumber = (CoEnumerateInteger)info.GetValue("OrderNumber", typeof(CoEnumerateInteger));
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            // GetDateTime reads back the values stored with typeof(DateTime), including the range
            // pairs.
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Remark is read as stored, without the Trim that the Remark setter would apply.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化。
        /// </summary>
        /// <param name="info">The serialization information object to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        protected override void Serialize(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) {
            // Writes all sixteen fields under their property names with explicit types.
            // Deserialize reads by key, so the order of these calls does not matter, but each key
            // must stay in step with Deserialize.
            info.AddValue("ClassCode", m_strClassCode, typeof(string));
            info.AddValue("ClassName", m_strClassName, typeof(string));
            info.AddValue("RootClassCode", m_strRootClassCode, typeof(string));
            info.AddValue("ParentClassCode", m_strParentClassCode, typeof(string));
            info.AddValue("OrderNumber", m_OrderNumber, typeof(CoEnumerateInteger));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            // All six DateTime fields are written as DateTime, matching the GetDateTime calls in
            // Deserialize.
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// XML 反序列化。
        /// </summary>
        /// <param name="reader">XML 阅读器。</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader) {
            // Values are read by position, not by name. Each Deserialize call consumes the next
            // element from reader, so this sequence must match XmlSerialize exactly, field for
            // field and type for type. Inserting a field in one method alone shifts every later
            // value and makes its cast fail or read the wrong field. A fresh XmlSerializer is
            // built for each value's target type.
            System.Xml.Serialization.XmlSerializer XmlSer = null;
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassCode = (string)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassName = (string)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRootClassCode = (string)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strParentClassCode = (string)XmlSer.Deserialize(reader);
            // The fifth value is read as CoEnumerateInteger, the same type XmlSerialize uses at
            // this position.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_OrderNumber = (CoEnumerateInteger)XmlSer.Deserialize(reader);
            // The sixth and seventh values are the two CoBooleanType flags, in the order IsDelete
            // then IsFail.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)XmlSer.Deserialize(reader);
            // Positions nine to eleven are MakeTime, FromMakeTime and ToMakeTime. Swapping them in
            // either method silently exchanges the times, because all three have the same type.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)XmlSer.Deserialize(reader);
            // Positions thirteen to fifteen are EditTime, FromEditTime and ToEditTime, in that
            // order.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)XmlSer.Deserialize(reader);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)XmlSer.Deserialize(reader);
            // Remark is the sixteenth and last value, matching the last one written.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)XmlSer.Deserialize(reader);
        }

        /// <summary>
        /// XML 序列化。
        /// </summary>
        /// <param name="writer">XML 写入器。</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer) {
            // Writes sixteen values one after another. Each is its own element, produced by a
            // serializer for that field's type, with no field names. XmlDeserialize depends
            // entirely on this order and these types.
            System.Xml.Serialization.XmlSerializer XmlSer = null;
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strClassCode);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strClassName);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strRootClassCode);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strParentClassCode);
            // OrderNumber is serialized with a CoEnumerateInteger serializer so that the reader at
            // the fifth position can deserialize it with the same type.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            XmlSer.Serialize(writer, m_OrderNumber);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            XmlSer.Serialize(writer, m_IsDelete);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            XmlSer.Serialize(writer, m_IsFail);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strMakeMan);
            // Three DateTime values in a row: MakeTime, then its From and To range times.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_MakeTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_FromMakeTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_ToMakeTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            XmlSer.Serialize(writer, m_strEditMan);
            // Edit times follow EditMan in the same pattern as the make times.
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_EditTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_FromEditTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            XmlSer.Serialize(writer, m_ToEditTime);
            XmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is written last; anything added after it must also be read after Remark in
            // XmlDeserialize.
            XmlSer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 对象克隆。
        /// </summary>
        /// <returns>返回克隆生成的对象。</returns>
        public override object Clone() {
            // Cloning runs the copy constructor, so the copy receives all sixteen fields. Because
            // this is never null, the constructor's null early return does not apply.
            return new TBrApplyClass(this);
        }

        /// <summary>
        /// 保存至Json元素中。
        /// </summary>
        /// <param name="element">Json元素。</param>
        protected override void SaveToJsonElement(Hashtable element) {
            // Each field is stored in the Hashtable under the same name as its binary
            // serialization key, through the inherited JsonSet helper for its type. The Hashtable
            // is keyed, so the order of these calls does not matter.
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "ClassName", m_strClassName);
            JsonSetString(element, "RootClassCode", m_strRootClassCode);
            JsonSetString(element, "ParentClassCode", m_strParentClassCode);
            // The order value and the two flags go through their own helpers rather than
            // JsonSetString. LoadFromJsonElement must use the matching JsonGet helper for each.
            JsonSetEnumerateInteger(element, "OrderNumber", m_OrderNumber);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // The six DateTime fields all use JsonSetDateTime, including the From/To range values.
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
        /// 从Json元素载入数据。
        /// </summary>
        /// <param name="element">Json元素。</param>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Each field is loaded by key through the JsonGet helper that matches the type used in
            // SaveToJsonElement. Values go straight into the fields, so strings are not trimmed as
            // the setters would trim them.
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_strClassName = JsonGetString(element, "ClassName");
            m_strRootClassCode = JsonGetString(element, "RootClassCode");
            m_strParentClassCode = JsonGetString(element, "ParentClassCode");
            // These three must be read with the same helper types that SaveToJsonElement used for
            // "OrderNumber", "IsDelete" and "IsFail".
            m_OrderNumber = JsonGetEnumerateInteger(element, "OrderNumber");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // The DateTime keys must match the six names written by SaveToJsonElement exactly,
            // including the From and To prefixes.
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
