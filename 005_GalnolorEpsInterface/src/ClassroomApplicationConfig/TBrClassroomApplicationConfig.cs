/*
 * A serializable data record for one classroom application setting: its code, name, install path,
 * launch parameter, display order, an all-classrooms flag with a comma-separated classroom list,
 * two three-state flags, and who registered and last edited it and when, plus a From/To bound for
 * each of those two times. The same fields move through four channels, each of which must list all
 * of them. These are the copy constructor with Clone, the SerializationInfo pair
 * Serialize/Deserialize, the positional XmlSerialize/XmlDeserialize pair, and the Hashtable pair
 * SaveToJsonElement/LoadFromJsonElement built on the base class Json helpers. A field added to the
 * class has to be added to every one of these, and in the XML pair at the same position in both
 * methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{
	/// <summary> 
	/// 教室应用程序设定数据
	/// </summary>
	[Serializable]
	public class TBrClassroomApplicationConfig : TBoDatum
	{
        #region Constructors
		/// <summary>
		/// 构造
		/// </summary>
		public TBrClassroomApplicationConfig()
		{
			// Strings start as empty strings rather than null, so a freshly built record
			// serializes and reads back without null checks on its text fields.
			m_strApplicationCode=string.Empty;
			m_strApplicationName=string.Empty;
			m_strApplicationPath=string.Empty;
			m_strApplicationParameter=string.Empty;
			// ShowOrder and IsAllApply start at int.MinValue rather than 0, which keeps a
			// never-set value apart from a real 0 that a caller stored.
			m_nShowOrder=int.MinValue;
			m_nIsAllApply=int.MinValue;
			m_strClassroomList=string.Empty;
			// Both flags start as CoBooleanType.Unknown, not as a true or false value.
			m_IsStart=CoBooleanType.Unknown;
			m_IsFail=CoBooleanType.Unknown;
			m_strMakeMan=string.Empty;
			// The four From/To time bounds are not assigned here; they keep default(DateTime),
			// which equals DateTime.MinValue, so every time field still starts at the same value.
			m_MakeTime=DateTime.MinValue;
			m_strEditMan=string.Empty;
			m_EditTime=DateTime.MinValue;
			m_strRemark=string.Empty;
		}
		/// <summary>
		/// 构造
		/// </summary>
		public TBrClassroomApplicationConfig(TBrClassroomApplicationConfig reference)
		{
			// With a null reference this constructor returns at once and does not chain to the
			// parameterless one, so the fields keep plain CLR defaults: null strings, 0 for the
			// ints, the zero value of CoBooleanType and DateTime.MinValue.
			if (reference==null) return;
			// Values are read through the getters, which return the fields untouched, so the copy
			// matches the source exactly; strings are immutable, so sharing them between the two
			// objects is harmless.
			m_strApplicationCode=reference.ApplicationCode;
			m_strApplicationName=reference.ApplicationName;
			m_strApplicationPath=reference.ApplicationPath;
			m_strApplicationParameter=reference.ApplicationParameter;
			m_nShowOrder=reference.ShowOrder;
			m_nIsAllApply=reference.IsAllApply;
			m_strClassroomList=reference.ClassroomList;
			m_IsStart=reference.IsStart;
			m_IsFail=reference.IsFail;
			m_strMakeMan=reference.MakeMan;
			m_MakeTime=reference.MakeTime;
			// The range bounds are copied too, so a Clone used as a query template keeps its time
			// windows.
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan=reference.EditMan;
			m_EditTime=reference.EditTime;
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark=reference.Remark;
		}
		/// <summary>
		/// 序列化构造
		/// </summary>
		protected TBrClassroomApplicationConfig(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
        #region Properties
		/// <summary>
		/// 应用程序代码，PK,NOTNULL
		/// </summary> 
		public string ApplicationCode
		{
			set
			{
				// Every string setter trims: assigning "  A01 " stores "A01". Trim is called on
				// the value directly, so assigning null throws a NullReferenceException instead of
				// storing null.
				m_strApplicationCode=value.Trim();
			}
			get
			{
				return  m_strApplicationCode;
			}
		}
		/// <summary>
		/// 应用程序中文名称
		/// </summary> 
		public string ApplicationName
		{
			set
			{
				m_strApplicationName=value.Trim();
			}
			get
			{
				return  m_strApplicationName;
			}
		}
		/// <summary>
		/// 应用程序安装路径
		/// </summary> 
		public string ApplicationPath
		{
			set
			{
				m_strApplicationPath=value.Trim();
			}
			get
			{
				return  m_strApplicationPath;
			}
		}
		/// <summary>
		/// 应用程序启动带入的参数信息
		/// </summary> 
		public string ApplicationParameter
		{
			set
			{
				m_strApplicationParameter=value.Trim();
			}
			get
			{
				return  m_strApplicationParameter;
			}
		}
		/// <summary>
		/// 应用程序在桌面显示的顺序
		/// </summary> 
		public int ShowOrder
		{
			set
			{
				// No range check is done; any int, including int.MinValue, is stored as given.
				m_nShowOrder=value;
			}
			get
			{
				return  m_nShowOrder;
			}
		}
		/// <summary>
		/// 是否应用于所有教室
		/// </summary> 
		public int IsAllApply
		{
			set
			{
				// IsAllApply is a plain int, not a bool, so this setter accepts any number and
				// gives no meaning to particular values.
				m_nIsAllApply=value;
			}
			get
			{
				return  m_nIsAllApply;
			}
		}
		/// <summary>
		/// 教室清单，若设定不适用于所有教室的话，请填写清单，多个使用半角逗号分隔，实际还是保存以逗号分隔的字符串
		/// </summary> 
		public string ClassroomList
		{
			set
			{
				// Only the ends of the whole list are trimmed: " 101, 102 " is stored as "101,
				// 102", with the space after the comma kept. The list is never split or checked
				// here.
				m_strClassroomList=value.Trim();
			}
			get
			{
				return  m_strClassroomList;
			}
		}
		/// <summary>
		/// 是否启动此应用程序
		/// </summary> 
		public CoBooleanType IsStart
		{
			set
			{
				// IsStart and IsFail use CoBooleanType rather than bool, so besides true and false
				// they can hold Unknown, the value both start with.
				m_IsStart=value;
			}
			get
			{
				return  m_IsStart;
			}
		}
		/// <summary>
		/// 是否失活
		/// </summary> 
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail=value;
			}
			get
			{
				return  m_IsFail;
			}
		}
		/// <summary>
		/// 登记人员
		/// </summary> 
		public string MakeMan
		{
			set
			{
				// MakeMan, EditMan and Remark follow the same trimming rule as the other string
				// setters, with the same null behavior.
				m_strMakeMan=value.Trim();
			}
			get
			{
				return  m_strMakeMan;
			}
		}
		/// <summary>
		/// 登记时间
		/// </summary> 
		public DateTime MakeTime
		{
			set
			{
				// DateTime values are stored as given, Kind included, with no clamping or
				// conversion.
				m_MakeTime=value;
			}
			get
			{
				return  m_MakeTime;
			}
		}
		/// <summary>
		/// 登记时间开始
		/// </summary> 
		public DateTime FromMakeTime
		{
			set
			{
				// Each of MakeTime and EditTime has a From/To pair of its own; the pairs are
				// stored, copied and serialized like any other field, and nothing here checks that
				// From is not after To.
				m_FromMakeTime=value;
			}
			get
			{
				return  m_FromMakeTime;
			}
		}
		/// <summary>
		/// 登记时间结束
		/// </summary> 
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime=value;
			}
			get
			{
				return  m_ToMakeTime;
			}
		}
		/// <summary>
		/// 最终编辑人员
		/// </summary> 
		public string EditMan
		{
			set
			{
				m_strEditMan=value.Trim();
			}
			get
			{
				return  m_strEditMan;
			}
		}
		/// <summary>
		/// 最终编辑时间
		/// </summary> 
		public DateTime EditTime
		{
			set
			{
				m_EditTime=value;
			}
			get
			{
				return  m_EditTime;
			}
		}
		/// <summary>
		/// 最终编辑时间开始
		/// </summary> 
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime=value;
			}
			get
			{
				return  m_FromEditTime;
			}
		}
		/// <summary>
		/// 最终编辑时间结束
		/// </summary> 
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime=value;
			}
			get
			{
				return  m_ToEditTime;
			}
		}
		/// <summary>
		/// 备注信息
		/// </summary> 
		public string Remark
		{
			set
			{
				m_strRemark=value.Trim();
			}
			get
			{
				return  m_strRemark;
			}
		}

        #endregion
        #region Serialize/Deserialize
		/// <summary>
		/// 序列化处理
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			// Values are looked up by name, so the order of these reads need not follow Serialize,
			// but every key must match its Serialize key exactly. SerializationInfo throws
			// SerializationException when a name is missing.
			m_strApplicationCode=info.GetString("ApplicationCode");
			m_strApplicationName=info.GetString("ApplicationName");
			m_strApplicationPath=info.GetString("ApplicationPath");
			m_strApplicationParameter=info.GetString("ApplicationParameter");
			m_nShowOrder=info.GetInt32("ShowOrder");
			m_nIsAllApply=info.GetInt32("IsAllApply");
			m_strClassroomList=info.GetString("ClassroomList");
			// The enum flags are read with GetValue and the type written by Serialize, then cast
			// back, since SerializationInfo has no typed getter for a custom enum.
			m_IsStart=(CoBooleanType)info.GetValue("IsStart", typeof(CoBooleanType));
			m_IsFail=(CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan=info.GetString("MakeMan");
			m_MakeTime=info.GetDateTime("MakeTime");
			m_FromMakeTime=info.GetDateTime("FromMakeTime");
			m_ToMakeTime=info.GetDateTime("ToMakeTime");
			m_strEditMan=info.GetString("EditMan");
			m_EditTime=info.GetDateTime("EditTime");
			m_FromEditTime=info.GetDateTime("FromEditTime");
			m_ToEditTime=info.GetDateTime("ToEditTime");
			m_strRemark=info.GetString("Remark");
		}
		/// <summary>
		/// 序列化处理
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			// Each AddValue names a key once and passes the declared type, which is the contract
			// Deserialize reads against. Writing the same name twice would make SerializationInfo
			// throw.
			info.AddValue( "ApplicationCode", m_strApplicationCode, typeof(String));
			info.AddValue( "ApplicationName", m_strApplicationName, typeof(String));
			info.AddValue( "ApplicationPath", m_strApplicationPath, typeof(String));
			info.AddValue( "ApplicationParameter", m_strApplicationParameter, typeof(String));
			info.AddValue( "ShowOrder", m_nShowOrder, typeof(Int32));
			info.AddValue( "IsAllApply", m_nIsAllApply, typeof(Int32));
			info.AddValue( "ClassroomList", m_strClassroomList, typeof(String));
			info.AddValue( "IsStart", m_IsStart, typeof(CoBooleanType));
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue( "MakeMan", m_strMakeMan, typeof(String));
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue( "EditMan", m_strEditMan, typeof(String));
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime));
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue( "Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// XML反序列化处理
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
        {
			// Unlike Deserialize, this reader is positional: each XmlSerializer call consumes the
			// next root element (<string>, <int>, <CoBooleanType>, <dateTime>). The sequence must
			// match XmlSerialize one for one, or a value lands in the wrong field or the read
			// fails.
			XmlSerializer xz_Deser=null;
			xz_Deser = new XmlSerializer(typeof(string));
			// A fresh XmlSerializer for the field's type reads exactly one element and leaves the
			// reader after it for the next field.
			m_strApplicationCode=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strApplicationName=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strApplicationPath=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strApplicationParameter=(string)xz_Deser.Deserialize(reader);

			// Int fields read an <int> element; if the stream holds an element of another name at
			// this point, XmlSerializer throws InvalidOperationException.
			xz_Deser = new XmlSerializer(typeof(int));
			m_nShowOrder=(int)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(int));
			m_nIsAllApply=(int)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strClassroomList=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(CoBooleanType));
			m_IsStart=(CoBooleanType)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail=(CoBooleanType)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strMakeMan=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			// DateTime values travel as xsd dateTime text, so a DateTime.MinValue default is
			// written out and read back like any real time.
			m_MakeTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strEditMan=(string)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			m_EditTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime=(DateTime)xz_Deser.Deserialize(reader);

			xz_Deser = new XmlSerializer(typeof(string));
			m_strRemark=(string)xz_Deser.Deserialize(reader);

		}
		/// <summary>
		/// XML序列化处理
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
        {
			// Writes one root element per field, in the exact order XmlDeserialize reads them,
			// with no wrapper element and no field names. The order is therefore the only link
			// between the two methods.
			XmlSerializer xz_Ser=null;
			xz_Ser = new XmlSerializer(typeof(string));
			// A string field is written as a <string> element.
			xz_Ser.Serialize(writer, m_strApplicationCode);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strApplicationName);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strApplicationPath);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strApplicationParameter);

			xz_Ser = new XmlSerializer(typeof(int));
			xz_Ser.Serialize(writer, m_nShowOrder);

			xz_Ser = new XmlSerializer(typeof(int));
			xz_Ser.Serialize(writer, m_nIsAllApply);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strClassroomList);

			// The enum flags are written as XML enum text by member name, which XmlDeserialize
			// turns back into CoBooleanType.
			xz_Ser = new XmlSerializer(typeof(CoBooleanType));
			xz_Ser.Serialize(writer, m_IsStart);

			xz_Ser = new XmlSerializer(typeof(CoBooleanType));
			xz_Ser.Serialize(writer, m_IsFail);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strMakeMan);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_MakeTime);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_FromMakeTime);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_ToMakeTime);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strEditMan);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_EditTime);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_FromEditTime);

			xz_Ser = new XmlSerializer(typeof(DateTime));
			xz_Ser.Serialize(writer, m_ToEditTime);

			xz_Ser = new XmlSerializer(typeof(string));
			xz_Ser.Serialize(writer, m_strRemark);

		}
		/// <summary>
		/// 克隆
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it duplicates exactly the fields that
			// constructor copies, From/To bounds included.
			return new TBrClassroomApplicationConfig(this) ;
		}
		#endregion
        #region Json Function
		/// <summary>
		/// 保存主体至Hashtable
		/// </summary>
		/// <param name="element">目标对象</param>
		protected override void SaveToJsonElement(Hashtable element)
        {
			// Each field goes into the Hashtable under the same key name used by Serialize,
			// through the base helper that matches its type: String, Integer, BooleanType or
			// DateTime.
			base.JsonSetString(element,"ApplicationCode",m_strApplicationCode);

			base.JsonSetString(element,"ApplicationName",m_strApplicationName);

			base.JsonSetString(element,"ApplicationPath",m_strApplicationPath);

			base.JsonSetString(element,"ApplicationParameter",m_strApplicationParameter);

			base.JsonSetInteger(element,"ShowOrder",m_nShowOrder);

			base.JsonSetInteger(element,"IsAllApply",m_nIsAllApply);

			base.JsonSetString(element,"ClassroomList",m_strClassroomList);

			// Both flags go through JsonSetBooleanType rather than the integer helper, keeping
			// them CoBooleanType on the JSON side.
			base.JsonSetBooleanType(element,"IsStart",m_IsStart);

			base.JsonSetBooleanType(element,"IsFail",m_IsFail);

			base.JsonSetString(element,"MakeMan",m_strMakeMan);

			base.JsonSetDateTime(element,"MakeTime",m_MakeTime);

			base.JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);

			base.JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);

			base.JsonSetString(element,"EditMan",m_strEditMan);

			base.JsonSetDateTime(element,"EditTime",m_EditTime);

			base.JsonSetDateTime(element,"FromEditTime",m_FromEditTime);

			base.JsonSetDateTime(element,"ToEditTime",m_ToEditTime);

			base.JsonSetString(element,"Remark",m_strRemark);

		}
		/// <summary>
		/// 从目标对象还原主体
		/// </summary>
		/// <param name="element">目标对象</param>
		protected override void LoadFromJsonElement(Hashtable element)
        {
			// Mirrors SaveToJsonElement key for key and helper type for helper type. Renaming a
			// key on only one side would make a saved record fail to read that field back.
			m_strApplicationCode=base.JsonGetString(element,"ApplicationCode");

			m_strApplicationName=base.JsonGetString(element,"ApplicationName");

			m_strApplicationPath=base.JsonGetString(element,"ApplicationPath");

			m_strApplicationParameter=base.JsonGetString(element,"ApplicationParameter");

			m_nShowOrder=base.JsonGetInteger(element,"ShowOrder");

			m_nIsAllApply=base.JsonGetInteger(element,"IsAllApply");

			m_strClassroomList=base.JsonGetString(element,"ClassroomList");

			m_IsStart=base.JsonGetBooleanType(element,"IsStart");

			m_IsFail=base.JsonGetBooleanType(element,"IsFail");

			m_strMakeMan=base.JsonGetString(element,"MakeMan");

			m_MakeTime=base.JsonGetDateTime(element,"MakeTime");

			m_FromMakeTime=base.JsonGetDateTime(element,"FromMakeTime");

			m_ToMakeTime=base.JsonGetDateTime(element,"ToMakeTime");

			m_strEditMan=base.JsonGetString(element,"EditMan");

			m_EditTime=base.JsonGetDateTime(element,"EditTime");

			m_FromEditTime=base.JsonGetDateTime(element,"FromEditTime");

			m_ToEditTime=base.JsonGetDateTime(element,"ToEditTime");

			// Remark is the last field in every channel; a new field should be added in the
			// matching place in all of them.
			m_strRemark=base.JsonGetString(element,"Remark");

		}
        #endregion
        #region 属性变量
		/// <summary>
		/// 应用程序代码，PK,NOTNULL
		/// </summary>
		private string m_strApplicationCode;
		/// <summary>
		/// 应用程序中文名称
		/// </summary>
		private string m_strApplicationName;
		/// <summary>
		/// 应用程序安装路径
		/// </summary>
		private string m_strApplicationPath;
		/// <summary>
		/// 应用程序启动带入的参数信息
		/// </summary>
		private string m_strApplicationParameter;
		/// <summary>
		/// 应用程序在桌面显示的顺序
		/// </summary>
		private int m_nShowOrder;
		/// <summary>
		/// 是否应用于所有教室
		/// </summary>
		private int m_nIsAllApply;
		/// <summary>
		/// 教室清单，若设定不适用于所有教室的话，请填写清单，多个使用半角逗号分隔，实际还是保存以逗号分隔的字符串
		/// </summary>
		private string m_strClassroomList;
		/// <summary>
		/// 是否启动此应用程序
		/// </summary>
		private CoBooleanType m_IsStart;
		/// <summary>
		/// 是否失活
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 登记人员
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 登记时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 登记时间开始
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 登记时间结束
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 最终编辑人员
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 最终编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 最终编辑时间开始
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 最终编辑时间结束
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注信息
		/// </summary>
		private string m_strRemark;

        #endregion
	}
}
