/*
 * Holds one range record as a TBoDatum business object with fourteen fields: a range code, an info
 * code, the RangeType enum, a type code, the IsFail flag, names for who created and edited the
 * record with their times and From/To time pairs, and a remark. Setters trim strings and store
 * enums and times unchanged. The same fields go out and come back through binary SerializationInfo
 * entries, an ordered run of XML elements, and a JSON Hashtable; each format pairs a write method
 * with a read method. Clone builds its copy through the copy constructor.
 */
namespace Galnolor.EpsInterface.PerAppInfoRange
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon;
	using Newtonsoft.Json;

	#region 模块逻辑
		#region 业务类
		/// <summary>
		/// 业务逻辑类
		/// </summary>
		[Serializable]
		public class TBrPerAppInfoRange : TBoDatum
		{
            /// <summary>
            /// 编码
            /// </summary>
            private string m_strRangeCode;

            /// <summary>
            /// 信息编码[选择教委信息设置-单表CoPiInformationInit]
            /// </summary>
            private string m_strInfoCode;

            /// <summary>
            /// 显示方式
            /// </summary>
            private CoEnumerateInteger m_RangeType;

            /// <summary>
            /// 范围代码
            /// </summary>
            private string m_strTypeCode;

            /// <summary>
            /// 综测录入无效人员[是0 否1]
            /// </summary>
            private CoBooleanType m_IsFail;

            /// <summary>
            /// 建立人[选择人员信息-单表CoApEmpItem]
            /// </summary>
            private string m_strMakeMan;

            /// <summary>
            /// 建立时间
            /// </summary>
            private DateTime m_MakeTime;

            /// <summary>
            /// 建立时间上限
            /// </summary>
            private DateTime m_FromMakeTime;

            /// <summary>
            /// 建立时间下限
            /// </summary>
            private DateTime m_ToMakeTime;

            /// <summary>
            /// 修改人[选择人员信息-单表CoApEmpItem]
            /// </summary>
            private string m_strEditMan;

            /// <summary>
            /// 修改时间
            /// </summary>
            private DateTime m_EditTime;

            /// <summary>
            /// 修改时间上限
            /// </summary>
            private DateTime m_FromEditTime;

            /// <summary>
            /// 修改时间下限
            /// </summary>
            private DateTime m_ToEditTime;

            /// <summary>
            /// 备注说明
            /// </summary>
            private string m_strRemark;

            /// <summary>
            /// 对象初始化
            /// </summary>
            public TBrPerAppInfoRange()
            {
                // Strings start empty, not null, so reading a property of a fresh object gives a
                // string that can be compared or trimmed at once.
                m_strRangeCode = string.Empty;       // 编码
                m_strInfoCode = string.Empty;       // 信息编码[选择教委信息设置-单表CoPiInformationInit]
                // RangeType and IsFail both start at their Unknown members instead of any real
                // choice.
                m_RangeType = CoEnumerateInteger.Unknown;       // 显示方式
                m_strTypeCode = string.Empty;       // 范围代码
                m_IsFail = CoBooleanType.Unknown;       // 综测录入无效人员[是0 否1]
                m_strMakeMan = string.Empty;       // 建立人[选择人员信息-单表CoApEmpItem]
                // The From/To time pairs are never set here, but as DateTime structs they default
                // to DateTime.MinValue, the same start value as MakeTime and EditTime.
                m_MakeTime = DateTime.MinValue;       // 建立时间
                m_strEditMan = string.Empty;       // 修改人[选择人员信息-单表CoApEmpItem]
                m_EditTime = DateTime.MinValue;       // 修改时间
                m_strRemark = string.Empty;       // 备注说明
            }

            /// <summary>
            /// 对象拷贝
            /// </summary>
            public TBrPerAppInfoRange(TBrPerAppInfoRange reference)
            {
                // A null reference makes the constructor return with every field at its language
                // default: strings null rather than empty, RangeType and IsFail at their enums'
                // zero values, and times at DateTime.MinValue.
                if (reference == null) return;
                // Each value comes through a getter that returns the stored field, so the copy
                // holds exactly the trimmed text of the source. Only fields declared in this class
                // are copied; TBoDatum state is left to its parameterless constructor.
                m_strRangeCode = reference.RangeCode;       // 编码
                m_strInfoCode = reference.InfoCode;       // 信息编码[选择教委信息设置-单表CoPiInformationInit]
                m_RangeType = reference.RangeType;       // 显示方式
                m_strTypeCode = reference.TypeCode;       // 范围代码
                m_IsFail = reference.IsFail;       // 综测录入无效人员[是0 否1]
                m_strMakeMan = reference.MakeMan;       // 建立人[选择人员信息-单表CoApEmpItem]
                m_MakeTime = reference.MakeTime;       // 建立时间
                // The From/To times are copied too, so they survive cloning even though the
                // parameterless constructor never sets them.
                m_FromMakeTime = reference.FromMakeTime;       // 建立时间上限
                m_ToMakeTime = reference.ToMakeTime;       // 建立时间下限
                m_strEditMan = reference.EditMan;       // 修改人[选择人员信息-单表CoApEmpItem]
                m_EditTime = reference.EditTime;       // 修改时间
                m_FromEditTime = reference.FromEditTime;       // 修改时间上限
                m_ToEditTime = reference.ToEditTime;       // 修改时间下限
                m_strRemark = reference.Remark;       // 备注说明
            }

            /// <summary>
            /// 对象反序列化构造
            /// </summary>
            protected TBrPerAppInfoRange(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// 编码
            /// </summary>
            public string RangeCode
            {
                // Each string setter trims leading and trailing white space: " R01 " becomes
                // "R01". A null value throws NullReferenceException, since Trim is called on it.
                set { m_strRangeCode = value.Trim(); }
                get { return m_strRangeCode; }
            }

            /// <summary>
            /// 信息编码[选择教委信息设置-单表CoPiInformationInit]
            /// </summary>
            public string InfoCode
            {
                // Trimmed like RangeCode; an input of only spaces is stored as an empty string.
                set { m_strInfoCode = value.Trim(); }
                get { return m_strInfoCode; }
            }

            /// <summary>
            /// 显示方式
            /// </summary>
            public CoEnumerateInteger RangeType
            {
                // Any CoEnumerateInteger value is accepted, including Unknown and values outside
                // the defined members.
                set { m_RangeType = value; }
                get { return m_RangeType; }
            }

            /// <summary>
            /// 范围代码
            /// </summary>
            public string TypeCode
            {
                // TypeCode is trimmed in the same way as the other codes.
                set { m_strTypeCode = value.Trim(); }
                get { return m_strTypeCode; }
            }

            /// <summary>
            /// 综测录入无效人员[是0 否1]
            /// </summary>
            public CoBooleanType IsFail
            {
                // Stored as given, with no range check on the CoBooleanType value.
                set { m_IsFail = value; }
                get { return m_IsFail; }
            }

            /// <summary>
            /// 建立人[选择人员信息-单表CoApEmpItem]
            /// </summary>
            public string MakeMan
            {
                set { m_strMakeMan = value.Trim(); }
                get { return m_strMakeMan; }
            }

            /// <summary>
            /// 建立时间
            /// </summary>
            public DateTime MakeTime
            {
                // Times are stored unchanged, with no conversion of Kind or time zone and no
                // rounding.
                set { m_MakeTime = value; }
                get { return m_MakeTime; }
            }

            /// <summary>
            /// 建立时间上限
            /// </summary>
            public DateTime FromMakeTime
            {
                // Nothing in this class compares FromMakeTime with ToMakeTime or MakeTime; the
                // pair is only copied, serialized and written to JSON.
                set { m_FromMakeTime = value; }
                get { return m_FromMakeTime; }
            }

            /// <summary>
            /// 建立时间下限
            /// </summary>
            public DateTime ToMakeTime
            {
                set { m_ToMakeTime = value; }
                get { return m_ToMakeTime; }
            }

            /// <summary>
            /// 修改人[选择人员信息-单表CoApEmpItem]
            /// </summary>
            public string EditMan
            {
                // Trimmed like MakeMan before it is stored.
                set { m_strEditMan = value.Trim(); }
                get { return m_strEditMan; }
            }

            /// <summary>
            /// 修改时间
            /// </summary>
            public DateTime EditTime
            {
                set { m_EditTime = value; }
                get { return m_EditTime; }
            }

            /// <summary>
            /// 修改时间上限
            /// </summary>
            public DateTime FromEditTime
            {
                // The edit-time pair is handled the same way as the make-time pair: stored and
                // carried through, with no order check.
                set { m_FromEditTime = value; }
                get { return m_FromEditTime; }
            }

            /// <summary>
            /// 修改时间下限
            /// </summary>
            public DateTime ToEditTime
            {
                set { m_ToEditTime = value; }
                get { return m_ToEditTime; }
            }

            /// <summary>
            /// 备注说明
            /// </summary>
            public string Remark
            {
                // Remark is trimmed as well, so white space at its ends does not survive a set.
                set { m_strRemark = value.Trim(); }
                get { return m_strRemark; }
            }
    

            /// <summary>
            /// 二进制反序列化
            /// </summary>
            protected override void Deserialize(SerializationInfo info, StreamingContext context)
            {
                // Each field is read back by the key Serialize used. A key absent from the data
                // makes SerializationInfo throw SerializationException.
                m_strRangeCode = info.GetString("RangeCode");
                m_strInfoCode = info.GetString("InfoCode");
                // GetValue returns object, so RangeType needs a cast to CoEnumerateInteger, and
                // the type given must match the one used in AddValue.
                m_RangeType = (CoEnumerateInteger) info.GetValue("RangeType", typeof (CoEnumerateInteger));
                m_strTypeCode = info.GetString("TypeCode");
                m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof (CoBooleanType));
                // Fields are assigned directly, bypassing the setters, so strings are not trimmed
                // on this path and a null that was written is restored as null.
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
            /// 二进制序列化
            /// </summary>
            protected override void Serialize(SerializationInfo info, StreamingContext context)
            {
                // Keys are the property names. Because Deserialize reads by key, field order here
                // is free, but each name and type must match the read side.
                info.AddValue("RangeCode", m_strRangeCode, typeof (string));
                info.AddValue("InfoCode", m_strInfoCode, typeof (string));
                // RangeType is stored with its enum type so that the cast in Deserialize succeeds.
                info.AddValue("RangeType", m_RangeType, typeof (CoEnumerateInteger));
                info.AddValue("TypeCode", m_strTypeCode, typeof (string));
                info.AddValue("IsFail", m_IsFail, typeof (CoBooleanType));
                info.AddValue("MakeMan", m_strMakeMan, typeof (string));
                info.AddValue("MakeTime", m_MakeTime, typeof (DateTime));
                info.AddValue("FromMakeTime", m_FromMakeTime, typeof (DateTime));
                info.AddValue("ToMakeTime", m_ToMakeTime, typeof (DateTime));
                info.AddValue("EditMan", m_strEditMan, typeof (string));
                info.AddValue("EditTime", m_EditTime, typeof (DateTime));
                info.AddValue("FromEditTime", m_FromEditTime, typeof (DateTime));
                info.AddValue("ToEditTime", m_ToEditTime, typeof (DateTime));
                info.AddValue("Remark", m_strRemark, typeof (string));
            }

            /// <summary>
            /// XML反序列化
            /// </summary>
            protected override void XmlDeserialize(XmlReader reader)
            {
                // The XML form has no field names: each Deserialize call consumes the next
                // element, so reads must follow XmlSerialize one for one and in the same order. An
                // element of an unexpected type makes Deserialize throw InvalidOperationException.
                var xsr = new XmlSerializer(typeof(string));
                m_strRangeCode = (string) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strInfoCode = (string) xsr.Deserialize(reader);

                // The third element is RangeType. If XmlSerialize wrote TypeCode third instead,
                // this CoEnumerateInteger serializer would meet a string element and fail.
                xsr = new XmlSerializer(typeof (CoEnumerateInteger));
                m_RangeType = (CoEnumerateInteger) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strTypeCode = (string) xsr.Deserialize(reader);

                // IsFail is read with a CoBooleanType serializer to match how XmlSerialize wrote
                // it.
                xsr = new XmlSerializer(typeof (CoBooleanType));
                m_IsFail = (CoBooleanType) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strMakeMan = (string) xsr.Deserialize(reader);

                // The time reads run MakeTime, FromMakeTime, ToMakeTime, then EditMan, which must
                // be the exact write order.
                xsr = new XmlSerializer(typeof (DateTime));
                m_MakeTime = (DateTime) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (DateTime));
                m_FromMakeTime = (DateTime) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (DateTime));
                m_ToMakeTime = (DateTime) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strEditMan = (string) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (DateTime));
                m_EditTime = (DateTime) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (DateTime));
                m_FromEditTime = (DateTime) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (DateTime));
                m_ToEditTime = (DateTime) xsr.Deserialize(reader);

                // Remark comes last because it is written last; an extra element after it would
                // stay unread in the reader.
                xsr = new XmlSerializer(typeof (string));
                m_strRemark = (string) xsr.Deserialize(reader);
            }

            /// <summary>
            /// XML序列化
            /// </summary>
            protected override void XmlSerialize(XmlWriter writer)
            {
                // Writes one element per field in the order XmlDeserialize expects, so a new field
                // has to go in at the same position in both methods.
                var xsrRangeCode = new XmlSerializer(typeof(string));
                xsrRangeCode.Serialize(writer, m_strRangeCode);

                var xsrInfoCode = new XmlSerializer(typeof (string));
                xsrInfoCode.Serialize(writer, m_strInfoCode);

                // RangeType is written with its own enum serializer so that the matching read can
                // use the same type.
                var xsrRangeType = new XmlSerializer(typeof (CoEnumerateInteger));
                xsrRangeType.Serialize(writer, m_RangeType);

                var xsrTypeCode = new XmlSerializer(typeof (string));
                xsrTypeCode.Serialize(writer, m_strTypeCode);

                var xsrIsFail = new XmlSerializer(typeof (CoBooleanType));
                xsrIsFail.Serialize(writer, m_IsFail);

                var xsrMakeMan = new XmlSerializer(typeof (string));
                xsrMakeMan.Serialize(writer, m_strMakeMan);

                // Times are written even at DateTime.MinValue, so every object produces the same
                // fourteen elements in the same order.
                var xsrMakeTime = new XmlSerializer(typeof (DateTime));
                xsrMakeTime.Serialize(writer, m_MakeTime);

                var xsrFromMakeTime = new XmlSerializer(typeof (DateTime));
                xsrFromMakeTime.Serialize(writer, m_FromMakeTime);

                var xsrToMakeTime = new XmlSerializer(typeof (DateTime));
                xsrToMakeTime.Serialize(writer, m_ToMakeTime);

                var xsrEditMan = new XmlSerializer(typeof (string));
                xsrEditMan.Serialize(writer, m_strEditMan);

                var xsrEditTime = new XmlSerializer(typeof (DateTime));
                xsrEditTime.Serialize(writer, m_EditTime);

                var xsrFromEditTime = new XmlSerializer(typeof (DateTime));
                xsrFromEditTime.Serialize(writer, m_FromEditTime);

                var xsrToEditTime = new XmlSerializer(typeof (DateTime));
                xsrToEditTime.Serialize(writer, m_ToEditTime);

                var xsrRemark = new XmlSerializer(typeof (string));
                xsrRemark.Serialize(writer, m_strRemark);
            }

            /// <summary>
            /// 对象克隆
            /// </summary>
            public override object Clone()
            {
                // Clone returns whatever the copy constructor copies, including the From/To times,
                // typed as object; callers cast it back to TBrPerAppInfoRange.
                return new TBrPerAppInfoRange(this);
            }

            /// <summary>
            /// 保存属性
            /// </summary>
            protected override void SaveToJsonElement(Hashtable element)
            {
                // Uses the same keys as the binary path. The typed JsonSet helpers are inherited,
                // and they determine how each value is placed in the Hashtable.
                JsonSetString(element, "RangeCode", m_strRangeCode);
                JsonSetString(element, "InfoCode", m_strInfoCode);
                // RangeType has its own enum helper; changing the field's type means changing it
                // both here and in LoadFromJsonElement.
                JsonSetEnumerateInteger(element, "RangeType", m_RangeType);
                JsonSetString(element, "TypeCode", m_strTypeCode);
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
            /// 读取属性
            /// </summary>
            protected override void LoadFromJsonElement(Hashtable element)
            {
                // Reads by the keys SaveToJsonElement writes and assigns the fields directly, so
                // strings are not trimmed on load.
                m_strRangeCode = JsonGetString(element, "RangeCode");
                m_strInfoCode = JsonGetString(element, "InfoCode");
                // Each JsonGet helper must pair with the JsonSet helper used for that key, here
                // the enumerate-integer pair.
                m_RangeType = JsonGetEnumerateInteger(element, "RangeType");
                m_strTypeCode = JsonGetString(element, "TypeCode");
                m_IsFail = JsonGetBooleanType(element, "IsFail");
                m_strMakeMan = JsonGetString(element, "MakeMan");
                m_MakeTime = JsonGetDateTime(element, "MakeTime");
                m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
                m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
                m_strEditMan = JsonGetString(element, "EditMan");
                m_EditTime = JsonGetDateTime(element, "EditTime");
                m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
                m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
                // Remark is the last of the fourteen keys; a field added to SaveToJsonElement
                // needs a matching read here, or it stays at its constructor value after loading.
                m_strRemark = JsonGetString(element, "Remark");
            }
    	}
		#endregion
	#endregion
}
