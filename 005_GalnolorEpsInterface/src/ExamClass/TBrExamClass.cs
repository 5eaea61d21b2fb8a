/*
 * Holds a record of fourteen values (seven strings, one CoBooleanType status and six DateTime
 * values) and converts it to and from three external forms. The default constructor fills strings
 * with String.Empty, the status with Unknown and every date with DateTime.MinValue, while the copy
 * constructor and Clone duplicate an existing record field by field. Serialize and Deserialize use
 * SerializationInfo entries keyed by property name, XmlSerialize and XmlDeserialize write and read
 * a fixed sequence of XML elements, and SaveToJsonElement and LoadFromJsonElement use a Hashtable
 * keyed by the same names. The string setters trim their input, but the constructors and every
 * reading method assign the fields directly and so do not trim.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.ExamClass;

namespace Galnolor.EpsInterface.ExamClass
{
	/// <summary>
	/// 信息采集报名班级 业务对象
	/// </summary>
	[Serializable]
	public class TBrExamClass : TBoDatum
	{
		// Private Number Fields
		// Private String Fields
		private String  m_strExamClassID;
		private String  m_strExamCode;
		private String  m_strSchoolCode;
		private String  m_strClassCode;
		private String  m_strMakeMan;
		private String  m_strEditMan;
		private String  m_strRemark;
		// Private Bool Fields
		// Private Enum Fields
		private CoBooleanType m_IsFail;
		// Private DateTime Fields
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime are kept apart from MakeTime; nothing in this class relates
		/// the three or checks that the From value is not later than the To value.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;

		/// <summary>
		/// TBrExamClass
		/// </summary>
		public TBrExamClass()
		{
			// Inital Private Number Fields
			// Inital Private String Fields
			m_strExamClassID                                    = String.Empty;
			// Because strings start as String.Empty rather than null, a fresh record's getters
			// return empty text, and Serialize, XmlSerialize and SaveToJsonElement all receive
			// non-null strings.
			m_strExamCode                                       = String.Empty;
			m_strSchoolCode                                     = String.Empty;
			m_strClassCode                                      = String.Empty;
			m_strMakeMan                                        = String.Empty;
			m_strEditMan                                        = String.Empty;
			m_strRemark                                         = String.Empty;
			// Inital Private Bool Fields
			// Inital Private Enum Fields
			m_IsFail                                            = CoBooleanType.Unknown;
			// Inital Private DateTime Fields
			m_MakeTime                                          = DateTime.MinValue;
			// Every date starts at DateTime.MinValue, the same value default(DateTime) holds, so a
			// fresh record and one made by the copy constructor from null agree on their dates.
			m_FromMakeTime                                      = DateTime.MinValue;
			m_ToMakeTime                                        = DateTime.MinValue;
			m_EditTime                                          = DateTime.MinValue;
			m_FromEditTime                                      = DateTime.MinValue;
			m_ToEditTime                                        = DateTime.MinValue;
		}

		/// <summary>
		/// TBrExamClass
		/// </summary>
		public TBrExamClass( TBrExamClass reference )
		{
			// A null reference returns at once, and this constructor does not chain to
			// TBrExamClass(), so the string fields stay null, IsFail holds default(CoBooleanType),
			// and the dates hold DateTime.MinValue.
			if ( null == reference )
			{
				return;
			}
			// Reference Public Number Fields
			// Reference Public String Fields
			m_strExamClassID                                    = reference.ExamClassID;
			m_strExamCode                                       = reference.ExamCode;
			m_strSchoolCode                                     = reference.SchoolCode;
			m_strClassCode                                      = reference.ClassCode;
			m_strMakeMan                                        = reference.MakeMan;
			m_strEditMan                                        = reference.EditMan;
			m_strRemark                                         = reference.Remark;
			// Reference Public Bool Fields
			// Reference Public Enum Fields
			m_IsFail                                            = reference.IsFail;
			// Reference Public DateTime Fields
			m_MakeTime                                          = reference.MakeTime;
			m_FromMakeTime                                      = reference.FromMakeTime;
			m_ToMakeTime                                        = reference.ToMakeTime;
			m_EditTime                                          = reference.EditTime;
			m_FromEditTime                                      = reference.FromEditTime;
			m_ToEditTime                                        = reference.ToEditTime;
		}

		/// <summary>
		/// TBrExamClass
		/// </summary>
		protected TBrExamClass( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#region 报名班级 - Public Fields

		/// <summary>
		/// 班级编号
		/// </summary>
		public String ExamClassID
		{
			get { return m_strExamClassID; }
			// Trim removes leading and trailing white space, so setting " A01 " stores "A01".
			// Passing null throws NullReferenceException, because Trim is called on the value.
			set { m_strExamClassID = value.Trim(); }
		}
		/// <summary>
		/// 准考证编号
		/// </summary>
		public String ExamCode
		{
			get { return m_strExamCode; }
			set { m_strExamCode = value.Trim(); }
		}
		/// <summary>
		/// 学校编号
		/// </summary>
		public String SchoolCode
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}
		/// <summary>
		/// 班级内码
		/// </summary>
		public String ClassCode
		{
			get { return m_strClassCode; }
			// As with the other string setters, an empty string is accepted, and a value made only
			// of spaces is stored as an empty string.
			set { m_strClassCode = value.Trim(); }
		}
		/// <summary>
		/// 交费状态
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Unlike the strings, the status is stored unchanged, and no check limits it to the
			// enum's named members.
			set { m_IsFail = value; }
		}
		/// <summary>
		/// 录入员
		/// </summary>
		public String MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Dates are stored exactly as given, with no range check and no change to their Kind.
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// 录入时间（起始）
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		/// <summary>
		/// 录入时间（终止）
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			// This value is set separately from FromMakeTime and is not compared with it.
			set { m_ToMakeTime = value; }
		}
		/// <summary>
		/// 编辑员
		/// </summary>
		public String EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// <summary>
		/// 编辑时间（起始）
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		/// <summary>
		/// 编辑时间（终止）
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			// EditTime, FromEditTime and ToEditTime follow the same pattern as the three make
			// times: each is stored as given.
			set { m_ToEditTime = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed like every other string field, so "  note  " is stored as "note".
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region 报名班级 - Serialize & Deserialize

		/// <summary>
		/// Deserialize
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Deserialize Number Fields
			// Deserialize String Field
			m_strExamClassID                                    = info.GetString("ExamClassID");
			// Each key must match one that Serialize writes. GetString, GetValue and GetDateTime
			// throw SerializationException when a key is missing, so renaming a key on only one
			// side breaks reading of the other side's output. Values go straight into the fields,
			// so no trimming happens here.
			m_strExamCode                                       = info.GetString("ExamCode");
			m_strSchoolCode                                     = info.GetString("SchoolCode");
			m_strClassCode                                      = info.GetString("ClassCode");
			m_strMakeMan                                        = info.GetString("MakeMan");
			m_strEditMan                                        = info.GetString("EditMan");
			m_strRemark                                         = info.GetString("Remark");
			// Deserialize Bool Fields
			// Deserialize Enum Field
			m_IsFail                                            = (CoBooleanType)info.GetValue("IsFail", typeof( CoBooleanType ));
			// Deserialize DateTime Field
			m_MakeTime                                          = info.GetDateTime("MakeTime");
			m_FromMakeTime                                      = info.GetDateTime("FromMakeTime");
			m_ToMakeTime                                        = info.GetDateTime("ToMakeTime");
			m_EditTime                                          = info.GetDateTime("EditTime");
			m_FromEditTime                                      = info.GetDateTime("FromEditTime");
			m_ToEditTime                                        = info.GetDateTime("ToEditTime");
		}
		
		/// <summary>
		/// Serialize
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Serialize Number Fields
			// Serialize String Field
			info.AddValue("ExamClassID", m_strExamClassID, typeof(String));
			info.AddValue("ExamCode", m_strExamCode, typeof(String));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
			info.AddValue("ClassCode", m_strClassCode, typeof(String));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("Remark", m_strRemark, typeof(String));
			// Serialize Bool Fields
			// Serialize Enum Field
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			// Serialize DateTime Field
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
		}

		/// <summary>
		/// XmlDeserialize
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// The fourteen values are read one after another from the same reader, each as its own
			// root element, so the order must match XmlSerialize exactly: ExamClassID, ExamCode,
			// SchoolCode, ClassCode, IsFail, MakeMan, the three make times, EditMan, the three
			// edit times, Remark. Swapping two values of the same type would silently exchange
			// them, and a mismatched element type makes Deserialize throw
			// InvalidOperationException.
			XmlSerializer xsDeserializerstrExamClassID   = new XmlSerializer( typeof( String ) );
			m_strExamClassID                                    = (String)xsDeserializerstrExamClassID.Deserialize(reader);
			XmlSerializer xsDeserializerstrExamCode   = new XmlSerializer( typeof( String ) );
			m_strExamCode                                       = (String)xsDeserializerstrExamCode.Deserialize(reader);
			XmlSerializer xsDeserializerstrSchoolCode   = new XmlSerializer( typeof( String ) );
			m_strSchoolCode                                     = (String)xsDeserializerstrSchoolCode.Deserialize(reader);
			XmlSerializer xsDeserializerstrClassCode   = new XmlSerializer( typeof( String ) );
			m_strClassCode                                      = (String)xsDeserializerstrClassCode.Deserialize(reader);
			// In the XML sequence IsFail sits fifth, between ClassCode and MakeMan, unlike its
			// place in Serialize. Only its position relative to XmlSerialize matters.
			XmlSerializer xsDeserializerIsFail             = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail                                            = (CoBooleanType)xsDeserializerIsFail.Deserialize(reader);
			XmlSerializer xsDeserializerstrMakeMan   = new XmlSerializer( typeof( String ) );
			m_strMakeMan                                        = (String)xsDeserializerstrMakeMan.Deserialize(reader);
			XmlSerializer xsDeserializerMakeTime         = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime                                          = (DateTime)xsDeserializerMakeTime.Deserialize(reader);
			XmlSerializer xsDeserializerFromMakeTime         = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime                                      = (DateTime)xsDeserializerFromMakeTime.Deserialize(reader);
			XmlSerializer xsDeserializerToMakeTime         = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime                                        = (DateTime)xsDeserializerToMakeTime.Deserialize(reader);
			XmlSerializer xsDeserializerstrEditMan   = new XmlSerializer( typeof( String ) );
			m_strEditMan                                        = (String)xsDeserializerstrEditMan.Deserialize(reader);
			XmlSerializer xsDeserializerEditTime         = new XmlSerializer( typeof( DateTime ) );
			m_EditTime                                          = (DateTime)xsDeserializerEditTime.Deserialize(reader);
			XmlSerializer xsDeserializerFromEditTime         = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime                                      = (DateTime)xsDeserializerFromEditTime.Deserialize(reader);
			XmlSerializer xsDeserializerToEditTime         = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime                                        = (DateTime)xsDeserializerToEditTime.Deserialize(reader);
			XmlSerializer xsDeserializerstrRemark   = new XmlSerializer( typeof( String ) );
			m_strRemark                                         = (String)xsDeserializerstrRemark.Deserialize(reader);
		}
		
		/// <summary>
		/// XmlSerialize
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// A new XmlSerializer is built for each value. Each Serialize call writes one complete
			// element to the shared writer, and this sequence is the one XmlDeserialize reads back
			// in the same order.
			XmlSerializer xsSerializerstrExamClassID   = new XmlSerializer( typeof( String ) );
			xsSerializerstrExamClassID.Serialize(writer, m_strExamClassID);
			XmlSerializer xsSerializerstrExamCode   = new XmlSerializer( typeof( String ) );
			xsSerializerstrExamCode.Serialize(writer, m_strExamCode);
			XmlSerializer xsSerializerstrSchoolCode   = new XmlSerializer( typeof( String ) );
			xsSerializerstrSchoolCode.Serialize(writer, m_strSchoolCode);
			XmlSerializer xsSerializerstrClassCode   = new XmlSerializer( typeof( String ) );
			xsSerializerstrClassCode.Serialize(writer, m_strClassCode);
			// The status is written as a CoBooleanType element at this fifth position, which
			// XmlDeserialize expects at the same point.
			XmlSerializer xsSerializerIsFail             = new XmlSerializer( typeof( CoBooleanType ) );
			xsSerializerIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xsSerializerstrMakeMan   = new XmlSerializer( typeof( String ) );
			xsSerializerstrMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xsSerializerMakeTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xsSerializerFromMakeTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xsSerializerToMakeTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xsSerializerstrEditMan   = new XmlSerializer( typeof( String ) );
			xsSerializerstrEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xsSerializerEditTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xsSerializerFromEditTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xsSerializerToEditTime         = new XmlSerializer( typeof( DateTime ) );
			xsSerializerToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xsSerializerstrRemark   = new XmlSerializer( typeof( String ) );
			// Remark is the last element. A new field must go at the same position here and in
			// XmlDeserialize, or every value after it will be read into the wrong field.
			xsSerializerstrRemark.Serialize(writer, m_strRemark);
		}
		#endregion

		#region 报名班级 - Clone

		/// <summary>
		/// Clone
		/// </summary>
		public override object Clone()
		{
			// Clone relies on the copy constructor, so it copies every field and returns a
			// separate TBrExamClass typed as object, which callers cast back.
			return new TBrExamClass(this);
		}
		#endregion

		/// <summary>
		/// SaveToJsonElement
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys repeat the property names used by Serialize. Each typed JsonSet helper stores
			// one value in the Hashtable under its key, and since a Hashtable is keyed, the order
			// of these calls carries no meaning.
			JsonSetString(element, "ExamClassID", m_strExamClassID);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			// The status goes through the CoBooleanType helper, not the string helper, so
			// LoadFromJsonElement must read it with JsonGetBooleanType.
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Each date uses the DateTime helper, so all six dates go through the same conversion
			// and are read back with JsonGetDateTime.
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
		/// LoadFromJsonElement
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each field is replaced by what the matching JsonGet helper returns for the key that
			// SaveToJsonElement writes. Values are assigned directly, so loaded strings skip the
			// trimming setters.
			m_strExamClassID                                    = JsonGetString(element, "ExamClassID");
			m_strExamCode                                       = JsonGetString(element, "ExamCode");
			m_strSchoolCode                                     = JsonGetString(element, "SchoolCode");
			m_strClassCode                                      = JsonGetString(element, "ClassCode");
			// The status is read with the CoBooleanType helper that matches JsonSetBooleanType.
			m_IsFail                                            = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan                                        = JsonGetString(element, "MakeMan");
			m_MakeTime                                          = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime                                      = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime                                        = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan                                        = JsonGetString(element, "EditMan");
			m_EditTime                                          = JsonGetDateTime(element, "EditTime");
			m_FromEditTime                                      = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime                                        = JsonGetDateTime(element, "ToEditTime");
			// Remark is read last. This order, like the writer's, is not required by the keyed
			// Hashtable.
			m_strRemark                                         = JsonGetString(element, "Remark");
		}
	}
}
