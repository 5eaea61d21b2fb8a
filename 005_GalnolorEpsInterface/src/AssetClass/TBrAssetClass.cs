/*
 * Holds one asset classification record as plain fields (codes, type, name, delete and void flags,
 * maker and editor details, and a remark) and moves that state through four channels that each
 * visit the same sixteen fields. Binary serialization writes and reads by key name through
 * Serialize, Deserialize and the serialization constructor. XML writes the values back to back
 * with no field key, so XmlDeserialize must read them in exactly the order XmlSerialize wrote
 * them. JSON goes through keyed Hashtable helpers from the base class. Clone and the copy
 * constructor read the public properties, whose getters return the stored fields unchanged.
 */
using System.Collections;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

#region

namespace Galnolor.EpsInterface.AssetClass
{
    /// <summary>
    /// 资产分类
    /// </summary>
    [System.Serializable]
    public class TBrAssetClass : TBoDatum
    {
        /// <summary>
        /// Each string field is trimmed when set through its property, but the constructors and the
        /// four load paths assign fields directly, so they keep whatever text they receive.
        /// </summary>
        private string m_strClassCode;
        private string m_strRootClassCode;
        private string m_strParentClassCode;
        /// <summary>
        /// The default is CoEnumerateInteger.Unknown from the parameterless constructor; the setter
        /// stores any value without a check.
        /// </summary>
        private CoEnumerateInteger m_AssetsTypeCode;
        private string m_strClassName;
        /// <summary>
        /// Both flags start as CoBooleanType.Unknown, so code reading them must handle that value
        /// as well as the set ones.
        /// </summary>
        private CoBooleanType m_IsDelete;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private System.DateTime m_MakeTime;
        /// <summary>
        /// The From/To fields are not assigned by the parameterless constructor and so start at the
        /// DateTime default, which is DateTime.MinValue, the same value MakeTime and EditTime are
        /// given explicitly.
        /// </summary>
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;
        private System.DateTime m_EditTime;
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;


        /// <summary>
        /// 初始化对象
        /// </summary>
        public TBrAssetClass()
        {
            // Strings start empty rather than null, so reading a string property on a freshly
            // built object returns "" and not null.
            m_strClassCode = string.Empty;
            m_strRootClassCode = string.Empty;
            m_strParentClassCode = string.Empty;
            m_AssetsTypeCode = CoEnumerateInteger.Unknown;
            m_strClassName = string.Empty;
            m_IsDelete = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = System.DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = System.DateTime.MinValue;
            m_strRemark = string.Empty;
        }


        /// <summary>
        /// 通过一个引用对象初始化对象
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrAssetClass(TBrAssetClass reference)
        {
            // On a null reference the object is returned with language defaults: strings are null
            // rather than empty and the two flag fields and the type code hold their type's
            // default value. This constructor does not chain to the parameterless one, so its
            // initial values do not apply here.
            if (null == reference)
            {
                return;
            }
            // Values are read through the getters, so the copy holds the source's current field
            // values. Later setting a property on either object replaces only that object's field
            // and leaves the other as it was.
            m_strClassCode = reference.ClassCode;
            m_strRootClassCode = reference.RootClassCode;
            m_strParentClassCode = reference.ParentClassCode;
            m_AssetsTypeCode = reference.AssetsTypeCode;
            m_strClassName = reference.ClassName;
            m_IsDelete = reference.IsDelete;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The From/To values are copied as well, so a copy or clone keeps any range the source
            // held.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }


        // Serialization implementor
        protected TBrAssetClass(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // SerializationInfo looks values up by name, so order does not matter here. The key
            // names must match those written in Serialize exactly, because a missing key makes the
            // Get call throw.
            m_strClassCode = info.GetString("ClassCode");
            m_strRootClassCode = info.GetString("RootClassCode");
            m_strParentClassCode = info.GetString("ParentClassCode");
            // GetValue returns object, so the value for each of these three fields is converted to
            // the requested type and then cast back to its declared field type.
            m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strClassName = info.GetString("ClassName");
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
        /// 分类编码
        /// </summary>
        public string ClassCode
        {
            set
            {
                // Trim is called on the incoming value, so setting null throws
                // NullReferenceException; a value such as "  A01 " is stored as "A01".
                m_strClassCode = value.Trim();
            }
            get
            {
                return this.m_strClassCode;
            }
        }

        /// <summary>
        /// 根编码
        /// </summary>
        public string RootClassCode
        {
            set
            {
                // Trimmed the same way as ClassCode, so a null value also throws here.
                m_strRootClassCode = value.Trim();
            }
            get
            {
                return this.m_strRootClassCode;
            }
        }

        /// <summary>
        /// 父级编码
        /// </summary>
        public string ParentClassCode
        {
            set
            {
                // Trimmed on assignment; nothing checks that the parent code relates to ClassCode
                // or RootClassCode.
                m_strParentClassCode = value.Trim();
            }
            get
            {
                return this.m_strParentClassCode;
            }
        }

        /// <summary>
        /// 实物类别
        /// 资产类型关系表统一后的资产类型编码
        /// </summary>
        public CoEnumerateInteger AssetsTypeCode
        {
            set
            {
                // Stored as given; no trimming or range check applies to this type code.
                m_AssetsTypeCode = value;
            }
            get
            {
                return this.m_AssetsTypeCode;
            }
        }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName
        {
            set
            {
                // Trimmed on assignment, so surrounding spaces never reach the stored name through
                // this setter.
                m_strClassName = value.Trim();
            }
            get
            {
                return this.m_strClassName;
            }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        public CoBooleanType IsDelete
        {
            set
            {
                // Nothing ties IsDelete and IsFail together; each can be set independently of the
                // other.
                m_IsDelete = value;
            }
            get
            {
                return this.m_IsDelete;
            }
        }

        /// <summary>
        /// 作废标志
        /// </summary>
        public CoBooleanType IsFail
        {
            set
            {
                m_IsFail = value;
            }
            get
            {
                return this.m_IsFail;
            }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            set
            {
                m_strMakeMan = value.Trim();
            }
            get
            {
                return this.m_strMakeMan;
            }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public System.DateTime MakeTime
        {
            set
            {
                // The value is stored exactly as passed, with no change to its Kind or precision.
                m_MakeTime = value;
            }
            get
            {
                return this.m_MakeTime;
            }
        }

        /// <summary>
        /// Pairs with ToMakeTime.
        /// </summary>
        public System.DateTime FromMakeTime
        {
            set
            {
                // Nothing here checks that FromMakeTime is not later than ToMakeTime; both are
                // stored and carried through every copy and serialization path independently.
                m_FromMakeTime = value;
            }
            get
            {
                return this.m_FromMakeTime;
            }
        }

        /// <summary>
        /// Counterpart of FromMakeTime; the setter accepts any value, including one earlier than
        /// FromMakeTime.
        /// </summary>
        public System.DateTime ToMakeTime
        {
            set
            {
                m_ToMakeTime = value;
            }
            get
            {
                return this.m_ToMakeTime;
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            set
            {
                // Trimmed like MakeMan; a null value throws.
                m_strEditMan = value.Trim();
            }
            get
            {
                return this.m_strEditMan;
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime EditTime
        {
            set
            {
                m_EditTime = value;
            }
            get
            {
                return this.m_EditTime;
            }
        }

        /// <summary>
        /// Pairs with ToEditTime.
        /// </summary>
        public System.DateTime FromEditTime
        {
            set
            {
                m_FromEditTime = value;
            }
            get
            {
                return this.m_FromEditTime;
            }
        }

        /// <summary>
        /// Counterpart of FromEditTime; as with the make-time pair, no ordering between the two is
        /// enforced.
        /// </summary>
        public System.DateTime ToEditTime
        {
            set
            {
                m_ToEditTime = value;
            }
            get
            {
                return this.m_ToEditTime;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set
            {
                // Trimmed on assignment, so a remark made only of spaces is stored as an empty
                // string.
                m_strRemark = value.Trim();
            }
            get
            {
                return this.m_strRemark;
            }
        }

        /// <summary>
        /// Reads the same keys, field for field, as the serialization constructor. A key added to
        /// Serialize must be added both here and in that constructor.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_strClassCode = info.GetString("ClassCode");
            m_strRootClassCode = info.GetString("RootClassCode");
            m_strParentClassCode = info.GetString("ParentClassCode");
            m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strClassName = info.GetString("ClassName");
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
        /// These key names are the contract with Deserialize and the serialization constructor;
        /// each AddValue also records the declared type that the matching GetValue calls request
        /// when reading back.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("ClassCode", m_strClassCode, typeof(string));
            info.AddValue("RootClassCode", m_strRootClassCode, typeof(string));
            info.AddValue("ParentClassCode", m_strParentClassCode, typeof(string));
            info.AddValue("AssetsTypeCode", m_AssetsTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("ClassName", m_strClassName, typeof(string));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }


        /// <summary>
        /// Reads sixteen consecutive values with no keys, so the sequence of types must match
        /// XmlSerialize exactly. For example, swapping ParentClassCode and ClassName on one side
        /// would silently exchange the two strings. A string arriving where CoEnumerateInteger is
        /// expected would make Deserialize throw.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            m_strClassCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRootClassCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strParentClassCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_AssetsTypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strClassName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }


        /// <summary>
        /// Writes the same sixteen values in the order XmlDeserialize reads them, each serialized
        /// on its own with no field name attached; changing this order without changing the reader
        /// breaks round trips.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClassCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRootClassCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strParentClassCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_AssetsTypeCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strClassName);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsDelete);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

        
        /// <summary>
        /// The result is a new TBrAssetClass holding the same sixteen field values, returned as
        /// object as the override signature requires.
        /// </summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor.
            return new TBrAssetClass(this);
        }

        /// <summary>
        /// Stores each field under the same key names the binary path uses, through the base
        /// class's typed JsonSet helpers, one helper per value kind.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            this.JsonSetString(element, "ClassCode", m_strClassCode);
            this.JsonSetString(element, "RootClassCode", m_strRootClassCode);
            this.JsonSetString(element, "ParentClassCode", m_strParentClassCode);
            this.JsonSetEnumerateInteger(element, "AssetsTypeCode", m_AssetsTypeCode);
            this.JsonSetString(element, "ClassName", m_strClassName);
            this.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            this.JsonSetBooleanType(element, "IsFail", m_IsFail);
            this.JsonSetString(element, "MakeMan", m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "EditMan", m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            this.JsonSetString(element, "Remark", m_strRemark);

        }

        /// <summary>
        /// Every field is overwritten from the Hashtable. The values go straight to the fields,
        /// bypassing the trimming setters, so strings keep whatever form JsonGetString returns.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strClassCode = this.JsonGetString(element, "ClassCode");
            m_strRootClassCode = this.JsonGetString(element, "RootClassCode");
            m_strParentClassCode = this.JsonGetString(element, "ParentClassCode");
            m_AssetsTypeCode = this.JsonGetEnumerateInteger(element, "AssetsTypeCode");
            m_strClassName = this.JsonGetString(element, "ClassName");
            m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
            m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = this.JsonGetString(element, "MakeMan");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = this.JsonGetString(element, "EditMan");
            m_EditTime = this.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = this.JsonGetString(element, "Remark");
        }

    }
}
#endregion
