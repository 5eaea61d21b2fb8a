/*
 * Holds one range record as a TBoDatum business object with fourteen fields: several codes, a name
 * for the evaluator, the IsFail flag, names for who created and edited the record with their times
 * and From/To time pairs, and a remark. String properties trim on set, while DateTime and enum
 * properties store values as given. The object is converted to and from three formats: binary
 * through named SerializationInfo entries, XML as an unnamed sequence of elements, and JSON
 * through a Hashtable of keys. Each format has a write method and a matching read method, and both
 * must cover the same fields. Clone and the copy constructor copy those same fourteen fields one
 * by one.
 */
namespace Galnolor.EpsInterface.PerAppDesignation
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
		public class TBrPerAppDesignation : TBoDatum
		{
            /// <summary>
            /// 编码
            /// </summary>
            private string m_strDesignationCode;

            /// <summary>
            /// 学校代码
            /// </summary>
            private string m_strSchoolCode;

            /// <summary>
            /// 编码[学年学期]
            /// </summary>
            private string m_strTeacherCode;

            /// <summary>
            /// 评定人[选择用户信息-单表CoApEmpItem]
            /// </summary>
            private string m_strEvaluationMan;

            /// <summary>
            /// 综测录入无效人员[是0 否1]
            /// </summary>
            private CoBooleanType m_IsFail;

            /// <summary>
            /// 建立人[选择用户信息-单表CoApEmpItem]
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
            /// 修改人[选择用户信息-单表CoApEmpItem]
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
            /// 备注
            /// </summary>
            private string m_strRemark;

            /// <summary>
            /// 对象初始化
            /// </summary>
            public TBrPerAppDesignation()
            {
                // Strings start as empty rather than null, so the getters of a new object can be
                // used without a null check.
                m_strDesignationCode = string.Empty;       // 编码
                m_strSchoolCode = string.Empty;       // 学校代码
                m_strTeacherCode = string.Empty;       // 编码[学年学期]
                m_strEvaluationMan = string.Empty;       // 评定人[选择用户信息-单表CoApEmpItem]
                // IsFail starts at CoBooleanType.Unknown rather than at a yes or no value.
                m_IsFail = CoBooleanType.Unknown;       // 综测录入无效人员[是0 否1]
                m_strMakeMan = string.Empty;       // 建立人[选择用户信息-单表CoApEmpItem]
                // The four From/To times are not assigned here. Being DateTime structs, they keep
                // default(DateTime), which equals DateTime.MinValue, so every time field of a new
                // object starts at MinValue.
                m_MakeTime = DateTime.MinValue;       // 建立时间
                m_strEditMan = string.Empty;       // 修改人[选择用户信息-单表CoApEmpItem]
                m_EditTime = DateTime.MinValue;       // 修改时间
                m_strRemark = string.Empty;       // 备注
            }

            /// <summary>
            /// 对象拷贝
            /// </summary>
            public TBrPerAppDesignation(TBrPerAppDesignation reference)
            {
                // With a null reference the constructor returns at once and each field keeps its
                // language default. Strings are null, not empty as in the parameterless
                // constructor; IsFail holds the enum's zero value; the times hold
                // DateTime.MinValue.
                if (reference == null) return;
                // Values are read through the getters, which return the fields as stored, so
                // nothing is trimmed again. Only the fields declared in this class are copied; any
                // state kept by TBoDatum is left to its parameterless constructor.
                m_strDesignationCode = reference.DesignationCode;       // 编码
                m_strSchoolCode = reference.SchoolCode;       // 学校代码
                m_strTeacherCode = reference.TeacherCode;       // 编码[学年学期]
                m_strEvaluationMan = reference.EvaluationMan;       // 评定人[选择用户信息-单表CoApEmpItem]
                m_IsFail = reference.IsFail;       // 综测录入无效人员[是0 否1]
                m_strMakeMan = reference.MakeMan;       // 建立人[选择用户信息-单表CoApEmpItem]
                m_MakeTime = reference.MakeTime;       // 建立时间
                // The From/To pairs are copied as well, so a copy keeps any values a caller set on
                // the original.
                m_FromMakeTime = reference.FromMakeTime;       // 建立时间上限
                m_ToMakeTime = reference.ToMakeTime;       // 建立时间下限
                m_strEditMan = reference.EditMan;       // 修改人[选择用户信息-单表CoApEmpItem]
                m_EditTime = reference.EditTime;       // 修改时间
                m_FromEditTime = reference.FromEditTime;       // 修改时间上限
                m_ToEditTime = reference.ToEditTime;       // 修改时间下限
                m_strRemark = reference.Remark;       // 备注
            }

            /// <summary>
            /// 对象反序列化构造
            /// </summary>
            protected TBrPerAppDesignation(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// 编码
            /// </summary>
            public string DesignationCode
            {
                // Each string setter trims leading and trailing white space, so " A01 " is stored
                // as "A01". Assigning null throws NullReferenceException, because Trim is called
                // on the value.
                set { m_strDesignationCode = value.Trim(); }
                get { return m_strDesignationCode; }
            }

            /// <summary>
            /// 学校代码
            /// </summary>
            public string SchoolCode
            {
                set { m_strSchoolCode = value.Trim(); }
                get { return m_strSchoolCode; }
            }

            /// <summary>
            /// 编码[学年学期]
            /// </summary>
            public string TeacherCode
            {
                // Trimmed like the other codes; what is stored is whatever remains after Trim,
                // which may be an empty string.
                set { m_strTeacherCode = value.Trim(); }
                get { return m_strTeacherCode; }
            }

            /// <summary>
            /// 评定人[选择用户信息-单表CoApEmpItem]
            /// </summary>
            public string EvaluationMan
            {
                set { m_strEvaluationMan = value.Trim(); }
                get { return m_strEvaluationMan; }
            }

            /// <summary>
            /// 综测录入无效人员[是0 否1]
            /// </summary>
            public CoBooleanType IsFail
            {
                // Stored as given, with no check that the value is a defined CoBooleanType member.
                set { m_IsFail = value; }
                get { return m_IsFail; }
            }

            /// <summary>
            /// 建立人[选择用户信息-单表CoApEmpItem]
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
                // DateTime setters store the value unchanged, with no conversion of Kind or time
                // zone.
                set { m_MakeTime = value; }
                get { return m_MakeTime; }
            }

            /// <summary>
            /// 建立时间上限
            /// </summary>
            public DateTime FromMakeTime
            {
                // No check ties FromMakeTime to ToMakeTime or to MakeTime. Within this class the
                // pair is only read when copying, serializing or writing JSON.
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
            /// 修改人[选择用户信息-单表CoApEmpItem]
            /// </summary>
            public string EditMan
            {
                // Trimmed on set in the same way as MakeMan.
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
                // Like the MakeTime pair, these two values are stored and carried through every
                // format without any order check.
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
            /// 备注
            /// </summary>
            public string Remark
            {
                // Remark is trimmed too, so any white space at its ends is lost on set.
                set { m_strRemark = value.Trim(); }
                get { return m_strRemark; }
            }
    

            /// <summary>
            /// 二进制反序列化
            /// </summary>
            protected override void Deserialize(SerializationInfo info, StreamingContext context)
            {
                // Reads each field by the key Serialize wrote. If a key is absent from the data,
                // SerializationInfo throws SerializationException and the object is not restored.
                m_strDesignationCode = info.GetString("DesignationCode");
                m_strSchoolCode = info.GetString("SchoolCode");
                // Values go straight into the fields and skip the setters, so strings are not
                // trimmed here and a null that was written comes back as null.
                m_strTeacherCode = info.GetString("TeacherCode");
                m_strEvaluationMan = info.GetString("EvaluationMan");
                // GetValue returns object, so the enum needs a cast, and the type passed must
                // match the one given to AddValue in Serialize.
                m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof (CoBooleanType));
                m_strMakeMan = info.GetString("MakeMan");
                // GetDateTime returns the DateTime as it was added, so a MinValue written by a new
                // object comes back as MinValue.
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
                // Each entry is keyed by its property name, and Deserialize looks values up by
                // key. The two methods may therefore list fields in different orders, but they
                // must agree on every name and type.
                info.AddValue("DesignationCode", m_strDesignationCode, typeof (string));
                info.AddValue("SchoolCode", m_strSchoolCode, typeof (string));
                info.AddValue("TeacherCode", m_strTeacherCode, typeof (string));
                info.AddValue("EvaluationMan", m_strEvaluationMan, typeof (string));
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
                // XML entries carry no field names: each Deserialize call takes the next element
                // from the reader. This sequence must therefore follow XmlSerialize field for
                // field and in the same order, or values land in the wrong fields. An element of
                // the wrong type makes Deserialize throw InvalidOperationException.
                var xsr = new XmlSerializer(typeof (string));
                m_strDesignationCode = (string) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strSchoolCode = (string) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strTeacherCode = (string) xsr.Deserialize(reader);

                // Example of why order matters: if IsFail were written before EvaluationMan, this
                // fourth read would expect a string element and meet the CoBooleanType element
                // instead.
                xsr = new XmlSerializer(typeof (string));
                m_strEvaluationMan = (string) xsr.Deserialize(reader);

                // A CoBooleanType serializer is needed because the element written for IsFail has
                // that type, not string.
                xsr = new XmlSerializer(typeof (CoBooleanType));
                m_IsFail = (CoBooleanType) xsr.Deserialize(reader);

                xsr = new XmlSerializer(typeof (string));
                m_strMakeMan = (string) xsr.Deserialize(reader);

                // The reads follow the write order MakeTime, FromMakeTime, ToMakeTime, then
                // EditMan, and that order must match XmlSerialize exactly.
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

                // Remark is read last because XmlSerialize writes it last; anything written after
                // it would be left unread in the reader.
                xsr = new XmlSerializer(typeof (string));
                m_strRemark = (string) xsr.Deserialize(reader);
            }

            /// <summary>
            /// XML序列化
            /// </summary>
            protected override void XmlSerialize(XmlWriter writer)
            {
                // Writes one element per field in a fixed order that XmlDeserialize reads back by
                // position, so a new field must go in at the same position in both methods.
                var xsrDesignationCode = new XmlSerializer(typeof (string));
                xsrDesignationCode.Serialize(writer, m_strDesignationCode);

                var xsrSchoolCode = new XmlSerializer(typeof (string));
                xsrSchoolCode.Serialize(writer, m_strSchoolCode);

                var xsrTeacherCode = new XmlSerializer(typeof (string));
                xsrTeacherCode.Serialize(writer, m_strTeacherCode);

                var xsrEvaluationMan = new XmlSerializer(typeof (string));
                xsrEvaluationMan.Serialize(writer, m_strEvaluationMan);

                // IsFail is written with a CoBooleanType serializer so that XmlDeserialize can
                // read it back with the same type.
                var xsrIsFail = new XmlSerializer(typeof (CoBooleanType));
                xsrIsFail.Serialize(writer, m_IsFail);

                var xsrMakeMan = new XmlSerializer(typeof (string));
                xsrMakeMan.Serialize(writer, m_strMakeMan);

                // Times are written even when they hold DateTime.MinValue, so every object
                // produces the same fourteen elements.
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
                // Clone copies exactly what the copy constructor copies, including the From/To
                // pairs. The result comes back as object and needs a cast to TBrPerAppDesignation.
                return new TBrPerAppDesignation(this);
            }

            /// <summary>
            /// 保存属性
            /// </summary>
            protected override void SaveToJsonElement(Hashtable element)
            {
                // Uses the same keys as the binary path. The typed JsonSet helpers are inherited,
                // and they decide how each value is put into the Hashtable.
                JsonSetString(element, "DesignationCode", m_strDesignationCode);
                JsonSetString(element, "SchoolCode", m_strSchoolCode);
                JsonSetString(element, "TeacherCode", m_strTeacherCode);
                JsonSetString(element, "EvaluationMan", m_strEvaluationMan);
                // IsFail and the times go through type-specific helpers, so changing a field's
                // type means changing the helper both here and in LoadFromJsonElement.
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
                m_strDesignationCode = JsonGetString(element, "DesignationCode");
                m_strSchoolCode = JsonGetString(element, "SchoolCode");
                m_strTeacherCode = JsonGetString(element, "TeacherCode");
                m_strEvaluationMan = JsonGetString(element, "EvaluationMan");
                // The Get helper must match the Set helper used for the same key, here the
                // boolean-type pair.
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
