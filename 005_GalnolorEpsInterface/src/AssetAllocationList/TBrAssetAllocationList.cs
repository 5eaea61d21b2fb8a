/*
 * Holds one record of asset allocation list data and moves it between an object and four forms: a
 * copy, a SerializationInfo, a run of XML elements and a JSON Hashtable. The serialization
 * constructor, Deserialize and Serialize use the same string keys, and LoadFromJsonElement and
 * SaveToJsonElement use those keys too. The two XML methods use no keys and depend only on the
 * order of the values. Adding, removing or reordering a field means changing all of these methods
 * together, or a round trip will lose or shift values.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetAllocationList
{
    /// <summary>
    /// 表 TBrAssetAllocationList 的数据对象.
    /// </summary>
    [Serializable]
    public class TBrAssetAllocationList : TBoDatum
    {
        /// <summary>
        /// The string fields are normally written through property setters that trim them, but the
        /// constructors and load methods assign them directly, so those paths keep surrounding
        /// spaces and can store null.
        /// </summary>
        string m_strListCode;
        CoEnumerateInteger m_UnitTypeCode;
        string m_strUnitCode;
        CoEnumerateInteger m_AssetsTypeCode;
        string m_strParentClassCode;
        string m_strClassCode;
        /// <summary>
        /// ConfigNumber has separate From and To fields, and MakeTime and EditTime have them as
        /// well. They are plain stored values with no link to the main field or to each other, and
        /// they are serialized, copied and loaded like every other field.
        /// </summary>
        int m_nConfigNumber;
        int m_nFromConfigNumber;
        int m_nToConfigNumber;
        CoBooleanType m_IsFail;
        string m_strMakeMan;
        DateTime m_MakeTime;
        /// <summary>
        /// The parameterless constructor does not assign these four From and To times, so they keep
        /// default(DateTime). That is the same instant as DateTime.MinValue, which the constructor
        /// gives MakeTime and EditTime explicitly.
        /// </summary>
        DateTime m_FromMakeTime;
        DateTime m_ToMakeTime;
        string m_strEditMan;
        DateTime m_EditTime;
        DateTime m_FromEditTime;
        DateTime m_ToEditTime;
        string m_strRemark;

        /// <summary>
        /// 构造一个 <see cref = "TBrAssetAllocationList" /> 的新实例.
        /// </summary>
        public TBrAssetAllocationList()
        {
            // Sets the start value of each field. Strings become String.Empty, the two enumerated
            // codes become CoEnumerateInteger.Unknown, and the numbers and times get the sentinels
            // set below. A fresh object therefore holds no nulls in its string fields.
            m_strListCode = String.Empty;
            m_UnitTypeCode = CoEnumerateInteger.Unknown;
            m_strUnitCode = String.Empty;
            m_AssetsTypeCode = CoEnumerateInteger.Unknown;
            m_strParentClassCode = String.Empty;
            m_strClassCode = String.Empty;
            // The three integers start at Int32.MinValue instead of 0, so a stored 0 is a value a
            // caller set and not the value a new object starts with.
            m_nConfigNumber = Int32.MinValue;
            m_nFromConfigNumber = Int32.MinValue;
            m_nToConfigNumber = Int32.MinValue;
            // IsFail starts as the enum value -1, produced by a cast, instead of a member named in
            // the code.
            m_IsFail = (CoBooleanType) (-1);
            m_strMakeMan = String.Empty;
            // Only MakeTime and EditTime are set here. Both start at DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// 构造一个 <see cref = "TBrAssetAllocationList" /> 的新实例.
        /// </summary>
        /// <param name = "reference">引用对象.</param>
        public TBrAssetAllocationList(TBrAssetAllocationList reference)
        {
            // This constructor does not chain to the parameterless one. A null reference therefore
            // leaves the plain C# defaults: null strings, 0 for the integers, enum value 0 and
            // default(DateTime). These differ from the String.Empty, Unknown, Int32.MinValue and
            // -1 values a new object gets.
            if (reference == null) return;
            // Copies all nineteen values through the reference's getters into the fields,
            // bypassing the setters, so nothing is trimmed again. Strings are immutable, so
            // sharing them between the two objects is harmless.
            m_strListCode = reference.ListCode;
            m_UnitTypeCode = reference.UnitTypeCode;
            m_strUnitCode = reference.UnitCode;
            m_AssetsTypeCode = reference.AssetsTypeCode;
            m_strParentClassCode = reference.ParentClassCode;
            m_strClassCode = reference.ClassCode;
            m_nConfigNumber = reference.ConfigNumber;
            m_nFromConfigNumber = reference.FromConfigNumber;
            m_nToConfigNumber = reference.ToConfigNumber;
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
        /// 类型为 <see cref = "TBrAssetAllocationList"/> 的实例反序列化.
        /// </summary>
        /// <param name = "info"><see cref = "SerializationInfo"/>.</param>
        /// <param name = "context"><see cref = "StreamingContext"/>.</param>
        protected TBrAssetAllocationList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Runs after the base constructor has read its own data, and reads each key that
            // Serialize writes. SerializationInfo throws SerializationException for a missing key,
            // so data written without one of these nineteen names cannot be read back here.
            m_strListCode = info.GetString("ListCode");
            // Enumerated and boolean-type values are fetched with GetValue and the type, then cast
            // back, matching the typed AddValue calls in Serialize.
            m_UnitTypeCode = (CoEnumerateInteger) info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_AssetsTypeCode = (CoEnumerateInteger) info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strParentClassCode = info.GetString("ParentClassCode");
            m_strClassCode = info.GetString("ClassCode");
            m_nConfigNumber = info.GetInt32("ConfigNumber");
            m_nFromConfigNumber = info.GetInt32("FromConfigNumber");
            m_nToConfigNumber = info.GetInt32("ToConfigNumber");
            m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
        /// ListCode 属性，获取或设置 ListCode 属性的值.
        /// </summary>
        public string ListCode
        {
            get
            {
                return m_strListCode;
            }
            set
            {
                // Trim is called on the incoming value, so null throws NullReferenceException;
                // callers pass String.Empty to mean no value. For example, "  A01 " is stored as
                // "A01". UnitCode, ParentClassCode, ClassCode, MakeMan, EditMan and Remark behave
                // the same way.
                m_strListCode = value.Trim();
            }
        }

        /// <summary>
        /// UnitTypeCode 属性，获取或设置 UnitTypeCode 属性的值.
        /// </summary>
        public CoEnumerateInteger UnitTypeCode
        {
            get
            {
                return m_UnitTypeCode;
            }
            set
            {
                m_UnitTypeCode = value;
            }
        }

        /// <summary>
        /// UnitCode 属性，获取或设置 UnitCode 属性的值.
        /// </summary>
        public string UnitCode
        {
            get
            {
                return m_strUnitCode;
            }
            set
            {
                m_strUnitCode = value.Trim();
            }
        }

        /// <summary>
        /// AssetsTypeCode 属性，获取或设置 AssetsTypeCode 属性的值.
        /// </summary>
        public CoEnumerateInteger AssetsTypeCode
        {
            get
            {
                return m_AssetsTypeCode;
            }
            set
            {
                m_AssetsTypeCode = value;
            }
        }

        /// <summary>
        /// ParentClassCode 属性，获取或设置 ParentClassCode 属性的值.
        /// </summary>
        public string ParentClassCode
        {
            get
            {
                return m_strParentClassCode;
            }
            set
            {
                m_strParentClassCode = value.Trim();
            }
        }

        /// <summary>
        /// ClassCode 属性，获取或设置 ClassCode 属性的值.
        /// </summary>
        public string ClassCode
        {
            get
            {
                return m_strClassCode;
            }
            set
            {
                m_strClassCode = value.Trim();
            }
        }

        /// <summary>
        /// ConfigNumber 属性，获取或设置 ConfigNumber 属性的值.
        /// </summary>
        public int ConfigNumber
        {
            get
            {
                return m_nConfigNumber;
            }
            set
            {
                // Stored as given, with no range check. Assigning Int32.MinValue makes the value
                // indistinguishable from the start value.
                m_nConfigNumber = value;
            }
        }

        /// <summary>
        /// FromConfigNumber 属性.
        /// </summary>
        public int FromConfigNumber
        {
            get
            {
                return m_nFromConfigNumber;
            }
            set
            {
                // FromConfigNumber and ToConfigNumber are set independently, and nothing checks
                // that From is at most To.
                m_nFromConfigNumber = value;
            }
        }

        /// <summary>
        /// ToConfigNumber 属性.
        /// </summary>
        public int ToConfigNumber
        {
            get
            {
                return m_nToConfigNumber;
            }
            set
            {
                m_nToConfigNumber = value;
            }
        }

        /// <summary>
        /// IsFail 属性，获取或设置 IsFail 属性的值.
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                m_IsFail = value;
            }
        }

        /// <summary>
        /// MakeMan 属性，制表人员编码.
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

        /// <summary>
        /// MakeTime 属性，获取或设置 MakeTime 属性的值.
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // The DateTime is stored unchanged, including its Kind, with no conversion to
                // local or universal time.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// FromMakeTime 属性.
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

        /// <summary>
        /// ToMakeTime 属性.
        /// </summary>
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

        /// <summary>
        /// EditMan 属性，修改人员编码.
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

        /// <summary>
        /// EditTime 属性，获取或设置 EditTime 属性的值.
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

        /// <summary>
        /// FromEditTime 属性.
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

        /// <summary>
        /// ToEditTime 属性.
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
        /// Remark 属性，获取或设置 Remark 属性的值.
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

        /// <summary>
        /// 反序列化该对象的数据.
        /// </summary>
        /// <param name = "info"><see cref = "SerializationInfo"/>.</param>
        /// <param name = "context"><see cref = "StreamingContext"/>.</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Overwrites every field of the current instance from the same keys the serialization
            // constructor reads. Keep both lists identical to the keys in Serialize.
            m_strListCode = info.GetString("ListCode");
            m_UnitTypeCode = (CoEnumerateInteger) info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_AssetsTypeCode = (CoEnumerateInteger) info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
            m_strParentClassCode = info.GetString("ParentClassCode");
            m_strClassCode = info.GetString("ClassCode");
            m_nConfigNumber = info.GetInt32("ConfigNumber");
            m_nFromConfigNumber = info.GetInt32("FromConfigNumber");
            m_nToConfigNumber = info.GetInt32("ToConfigNumber");
            m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
        /// 序列化该对象的数据.
        /// </summary>
        /// <param name = "info"><see cref = "SerializationInfo"/>.</param>
        /// <param name = "context"><see cref = "StreamingContext"/>.</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes each field under the name of its property, with an explicit type. The readers
            // fetch by these exact names, so renaming a key here without renaming it in both
            // readers breaks deserialization.
            info.AddValue("ListCode", m_strListCode, typeof(String));
            info.AddValue("UnitTypeCode", m_UnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(String));
            info.AddValue("AssetsTypeCode", m_AssetsTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("ParentClassCode", m_strParentClassCode, typeof(String));
            info.AddValue("ClassCode", m_strClassCode, typeof(String));
            info.AddValue("ConfigNumber", m_nConfigNumber, typeof(int));
            info.AddValue("FromConfigNumber", m_nFromConfigNumber, typeof(int));
            info.AddValue("ToConfigNumber", m_nToConfigNumber, typeof(int));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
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
        /// 经收到以 XML 表现的序列化对象信息后，再反序列化该对象的数据.
        /// </summary>
        /// <param name = "reader"><see cref = "XmlReader"/>.</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads nineteen values purely by position. Each XmlSerializer takes the next element
            // for its type, and no field names are involved, so the order must match XmlSerialize
            // exactly. If two string fields were swapped in one method only, their values would
            // silently trade places. If a string and an int were swapped, XmlSerializer would meet
            // the wrong element and throw InvalidOperationException.
            XmlSerializer xmlSer = new XmlSerializer(typeof(String));
            m_strListCode = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitTypeCode = (CoEnumerateInteger) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            m_strUnitCode = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_AssetsTypeCode = (CoEnumerateInteger) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            m_strParentClassCode = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            m_strClassCode = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            // Each of the three integers expects its own int element in turn: ConfigNumber first,
            // then FromConfigNumber, then ToConfigNumber.
            m_nConfigNumber = (int) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            m_nFromConfigNumber = (int) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            m_nToConfigNumber = (int) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            // Four DateTime reads in a row (MakeTime, FromMakeTime, ToMakeTime), and later
            // EditTime with its pair. These have the same type, so a mistake in their order would
            // go unnoticed at run time.
            m_MakeTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            m_strEditMan = (String) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime) xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(String));
            // Remark is the last value read, matching the last value written in XmlSerialize.
            m_strRemark = (String) xmlSer.Deserialize(reader);
        }

        /// <summary>
        /// 开始以 XML 表现的序列化对象信息.
        /// </summary>
        /// <param name = "writer"><see cref = "XmlWriter"/>.</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes one root element per field, in the fixed order that XmlDeserialize reads. The
            // element name comes from the type, not from the field, so the XML alone does not show
            // which field each value belongs to.
            XmlSerializer xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strListCode);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSer.Serialize(writer, m_UnitTypeCode);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strUnitCode);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSer.Serialize(writer, m_AssetsTypeCode);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strParentClassCode);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strClassCode);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nConfigNumber);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nFromConfigNumber);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nToConfigNumber);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is written with a serializer for CoBooleanType, as the matching read in
            // XmlDeserialize expects.
            xmlSer.Serialize(writer, m_IsFail);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strMakeMan);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_MakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromMakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToMakeTime);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strEditMan);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_EditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromEditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToEditTime);
            xmlSer = new XmlSerializer(typeof(String));
            xmlSer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 产生当前 <see cref = "TBrAssetAllocationList " /> 对象的副本.
        /// </summary>
        /// <returns>一个新对象，它是当前实例的副本.</returns>
        public override object Clone()
        {
            // Delegates to the copy constructor, so the clone holds all nineteen values, including
            // the From and To fields, as an independent object.
            return new TBrAssetAllocationList(this);
        }

        /// <summary>
        /// 存贮于 Json 元素之中.
        /// </summary>
        /// <param name = "element"><see cref = "Hashtable"/>.</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under the name of its property, using the base
            // class helper that fits the field's type. LoadFromJsonElement reads the same keys
            // with the matching getters.
            JsonSetString(element, "ListCode", m_strListCode);
            JsonSetEnumerateInteger(element, "UnitTypeCode", m_UnitTypeCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetEnumerateInteger(element, "AssetsTypeCode", m_AssetsTypeCode);
            JsonSetString(element, "ParentClassCode", m_strParentClassCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            // Integers go through JsonSetInteger with no special handling here, so the
            // Int32.MinValue start value is stored like any other number.
            JsonSetInteger(element, "ConfigNumber", m_nConfigNumber);
            JsonSetInteger(element, "FromConfigNumber", m_nFromConfigNumber);
            JsonSetInteger(element, "ToConfigNumber", m_nToConfigNumber);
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
        }

        /// <summary>
        /// 自 Json 元素中装入.
        /// </summary>
        /// <param name = "element"><see cref = "Hashtable"/>.</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads every key written by SaveToJsonElement and assigns straight to the fields, so
            // strings loaded here are not trimmed. Whatever the helpers return for an absent key
            // is stored unchanged.
            m_strListCode = JsonGetString(element, "ListCode");
            m_UnitTypeCode = JsonGetEnumerateInteger(element, "UnitTypeCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_AssetsTypeCode = JsonGetEnumerateInteger(element, "AssetsTypeCode");
            m_strParentClassCode = JsonGetString(element, "ParentClassCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_nConfigNumber = JsonGetInteger(element, "ConfigNumber");
            m_nFromConfigNumber = JsonGetInteger(element, "FromConfigNumber");
            m_nToConfigNumber = JsonGetInteger(element, "ToConfigNumber");
            // IsFail is read back with the CoBooleanType helper, which pairs with
            // JsonSetBooleanType in SaveToJsonElement.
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
        }
    }
}
