/*
 * Carries one rank record: a code, a name, three CoEnumerateInteger classifiers, a sequence
 * number, fail and delete flags, and an array of codes. Values enter through the properties,
 * through the copy constructor, or through one of three serialization pairs that override TBoDatum
 * members: SerializationInfo, XML and a JSON Hashtable. Each pair writes and reads the same nine
 * fields. The XML pair writes no field names, so it depends on reading back in exactly the write
 * order. Only the property setters trim strings; the other paths store values as received.
 */
namespace Galnolor.EpsInterface.Helper.Rank
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// 级别.
    /// </summary>
    [Serializable]
    public class TBrRankInfo : TBoDatum
    {
        #region 成员变量

        // 级别代码
        private string m_strRankCode;

        // 机构条线
        private CoEnumerateInteger m_RankFlag;

        // 级别类型
        private CoEnumerateInteger m_RankType;

        //级别类别
        private CoEnumerateInteger m_RankCate;

        // 级别名称
        private string m_strRankName;

        // 级别序号
        private int m_nSecNo;

        // 是否失效
        private CoBooleanType m_IsFail;

        // 是否删除
        private CoBooleanType m_IsDelete;

        // 权限机构
        private string[] m_RankCodes;

        #endregion 成员变量

        /// <summary>
        /// 构造方法 TBrRankInfo
        /// </summary>
        public TBrRankInfo()
            : base()
        {
            // Every field starts in a not-set state: empty strings, Unknown for the enum and
            // boolean types, int.MinValue for SecNo, and a zero-length array, so RankCodes is not
            // null on a freshly built instance.
            this.m_strRankCode = string.Empty;
            this.m_RankFlag = CoEnumerateInteger.Unknown;
            this.m_RankType = CoEnumerateInteger.Unknown;
            this.m_RankCate = CoEnumerateInteger.Unknown;
            this.m_strRankName = string.Empty;
            this.m_nSecNo = int.MinValue;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_IsDelete = CoBooleanType.Unknown;
            this.m_RankCodes = new string[0];
        }

        /// <summary>
        /// 构造方法 TBrRankInfo
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrRankInfo(TBrRankInfo reference)
        {
            // This constructor does not chain to the parameterless one. A null reference therefore
            // yields an object whose strings and array are null, whose SecNo is 0, and whose other
            // fields hold their type defaults rather than the Unknown values set there.
            if (reference == null) return;
            // Values are read through the getters, which return the fields directly, so strings
            // are copied as stored and are not trimmed again.
            this.m_strRankCode = reference.RankCode;
            this.m_RankFlag = reference.RankFlag;
            this.m_RankType = reference.RankType;
            this.m_RankCate = reference.RankCate;
            this.m_strRankName = reference.RankName;
            this.m_nSecNo = reference.SecNo;
            this.m_IsFail = reference.IsFail;
            this.m_IsDelete = reference.IsDelete;
            // Only the array reference is copied: the clone and the source share one RankCodes
            // array, so writing an element through either is visible in both.
            this.m_RankCodes = reference.RankCodes;
        }

        /// <summary>
        /// 构造方法 TBrRankInfo
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrRankInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the nine keys that Serialize writes, after the base class has read its own; a
            // key missing from info makes these Get calls throw SerializationException.
            this.m_strRankCode = info.GetString("RankCode");
            this.m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag", typeof(CoEnumerateInteger));
            this.m_RankType = (CoEnumerateInteger)info.GetValue("RankType", typeof(CoEnumerateInteger));
            this.m_RankCate = (CoEnumerateInteger)info.GetValue("RankCate", typeof(CoEnumerateInteger));
            this.m_strRankName = info.GetString("RankName");
            this.m_nSecNo = info.GetInt32("SecNo");
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            // A null array stored by Serialize comes back as null, not as an empty array.
            this.m_RankCodes = (string[])info.GetValue("RankCodes", typeof(string[]));
        }

        #region 成员属性

        /// <summary>
        /// 存取级别代码.
        /// </summary>
        public string RankCode
        {
            set
            {
                // Setting null throws NullReferenceException from Trim; a value such as "  R01 "
                // is stored as "R01".
                this.m_strRankCode = value.Trim();
            }
            get
            {
                return this.m_strRankCode;
            }
        }

        /// <summary>
        /// 存取机构条线.
        /// </summary>
        public CoEnumerateInteger RankFlag
        {
            set
            {
                this.m_RankFlag = value;
            }
            get
            {
                return this.m_RankFlag;
            }

        }

        /// <summary>
        /// 存取级别类型.
        /// </summary>
        public CoEnumerateInteger RankType
        {
            set
            {
                this.m_RankType = value;
            }
            get
            {
                return this.m_RankType;
            }
        }

        /// <summary>
        /// 存取级别类别.
        /// </summary>
        public CoEnumerateInteger RankCate
        {
            set
            {
                this.m_RankCate = value;
            }
            get
            {
                return this.m_RankCate;
            }
        }

        /// <summary>
        /// 存取级别名称.
        /// </summary>
        public string RankName
        {
            set
            {
                // Same trimming rule as RankCode: surrounding whitespace is removed, and null is
                // rejected with NullReferenceException.
                this.m_strRankName = value.Trim();
            }
            get
            {
                return this.m_strRankName;
            }
        }

        /// <summary>
        /// 存取级别序号.
        /// </summary>
        public int SecNo
        {
            set
            {
                this.m_nSecNo = value;
            }
            get
            {
                return this.m_nSecNo;
            }
        }

        /// <summary>
        /// 存取是否失效.
        /// </summary>
        public CoBooleanType IsFail
        {
            set
            {
                this.m_IsFail = value;
            }
            get
            {
                return this.m_IsFail;
            }
        }

        /// <summary>
        /// 存取是否删除.
        /// </summary>
        public CoBooleanType IsDelete
        {
            set
            {
                this.m_IsDelete = value;
            }
            get
            {
                return this.m_IsDelete;
            }
        }

        /// <summary>
        /// 存取权限机构.
        /// </summary>
        public string[] RankCodes
        {
            set
            {
                // The caller's array is kept, not copied, so later changes to it show through
                // RankCodes.
                this.m_RankCodes = value;
            }
            get
            {
                return this.m_RankCodes;
            }
        }
        #endregion 成员属性

        #region 成员方法

        /// <summary>
        /// 反序列化.
        /// </summary>
        /// <param name="info"> 序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Repeats the streaming constructor's reads key for key. When a field is added, this
            // method, that constructor and Serialize must all change together, or the keys fall
            // out of step.
            this.m_strRankCode = info.GetString("RankCode");
            this.m_RankFlag = (CoEnumerateInteger)info.GetValue("RankFlag", typeof(CoEnumerateInteger));
            this.m_RankType = (CoEnumerateInteger)info.GetValue("RankType", typeof(CoEnumerateInteger));
            this.m_RankCate = (CoEnumerateInteger)info.GetValue("RankCate", typeof(CoEnumerateInteger));
            this.m_strRankName = info.GetString("RankName");
            this.m_nSecNo = info.GetInt32("SecNo");
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            this.m_RankCodes = (string[])info.GetValue("RankCodes", typeof(string[]));
        }

        /// <summary>
        ///序列化.
        /// </summary>
        /// <param name="info"> 序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The key names written here are the contract with both readers above; renaming one
            // here without renaming it there makes those reads throw.
            info.AddValue("RankCode", this.m_strRankCode, typeof(string));
            info.AddValue("RankFlag", this.m_RankFlag, typeof(CoEnumerateInteger));
            info.AddValue("RankType", this.m_RankType, typeof(CoEnumerateInteger));
            info.AddValue("RankCate", this.m_RankCate, typeof(CoEnumerateInteger));
            info.AddValue("RankName", this.m_strRankName, typeof(string));
            info.AddValue("SecNo", this.m_nSecNo, typeof(int));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
            info.AddValue("RankCodes", this.m_RankCodes, typeof(string[]));
        }

        /// <summary>
        ///xml反序列化  
        /// </summary>
        /// <param name="reader">xml读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Fields are read by position: each new XmlSerializer consumes the next element from
            // reader, so the sequence must match XmlSerialize exactly. Swapping RankCode and
            // RankName here would silently exchange their values, since both are read as string.
            // Swapping a string with SecNo would make Deserialize throw InvalidOperationException
            // on the mismatched element.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            this.m_strRankCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_RankFlag = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_RankType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_RankCate = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strRankName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            // A SecNo of int.MinValue written by XmlSerialize reads back unchanged, so the not-set
            // marker survives the round trip.
            this.m_nSecNo = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string[]));
            // The array is read last, matching its place as the final element written.
            this.m_RankCodes = (string[])serializer.Deserialize(reader);
        }

        /// <summary>
        /// xml序列化
        /// </summary>
        /// <param name="writer">xml写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the nine fields as consecutive elements named only by their types, with no
            // field names; XmlDeserialize relies on this exact order.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRankCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_RankFlag);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_RankType);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_RankCate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRankName);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nSecNo);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsDelete);
            serializer = new XmlSerializer(typeof(string[]));
            serializer.Serialize(writer, this.m_RankCodes);
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>TBrRankInfo对象.</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the clone gets its own scalar fields but
            // shares the RankCodes array with this instance.
            return new TBrRankInfo(this);
        }

        /// <summary>
        /// 从instance保存到json
        /// </summary>
        /// <param name="element">json</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as the SerializationInfo form, so each field keeps one name
            // across both formats.
            this.JsonSetString(element, "RankCode", this.m_strRankCode);
            this.JsonSetEnumerateInteger(element, "RankFlag", this.m_RankFlag);
            this.JsonSetEnumerateInteger(element, "RankType", this.m_RankType);
            this.JsonSetEnumerateInteger(element, "RankCate", this.m_RankCate);
            this.JsonSetString(element, "RankName", this.m_strRankName);
            this.JsonSetInteger(element, "SecNo", this.m_nSecNo);
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            this.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
            this.JsonSetStringArray(element, "RankCodes", this.m_RankCodes);
        }

        /// <summary>
        /// 从json 加载到instance
        /// </summary>
        /// <param name="element">json</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Values go straight into the fields and skip the property setters, so RankCode and
            // RankName loaded from JSON are kept untrimmed; a JSON record with padded codes keeps
            // its padding.
            this.m_strRankCode = this.JsonGetString(element, "RankCode");
            this.m_RankFlag = this.JsonGetEnumerateInteger(element, "RankFlag");
            this.m_RankType = this.JsonGetEnumerateInteger(element, "RankType");
            this.m_RankCate = this.JsonGetEnumerateInteger(element, "RankCate");
            this.m_strRankName = this.JsonGetString(element, "RankName");
            this.m_nSecNo = this.JsonGetInteger(element, "SecNo");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
            this.m_RankCodes = this.JsonGetStringArray(element, "RankCodes");
        }
        #endregion 成员方法

    }





}
