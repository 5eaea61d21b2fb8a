/*
 * Holds one lesson record as eighteen flat fields and converts it between four forms: an in-memory
 * copy, SerializationInfo entries, a run of bare XML elements, and a Hashtable of JSON values.
 * Each form is handled by a matched pair of methods, and each pair must agree on field names or
 * field order. Property setters trim strings as they come in, but every reading path assigns the
 * fields directly. Adding or removing a field means updating both constructors, both serialization
 * pairs and the JSON pair together.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Lessons
{
	/// <summary>
	/// Used together with the protected SerializationInfo constructor and the Serialize and
	/// Deserialize overrides below.
	/// </summary>
	[Serializable]
	public class TBrLessons : TBoDatum
	{
        /// <summary>
        /// The six string fields start as String.Empty. Their setters trim input, but Deserialize,
        /// XmlDeserialize and LoadFromJsonElement assign the fields directly, so values arriving by
        /// those paths keep any surrounding spaces.
        /// </summary>
        private string m_strLessonsId;
        private string m_strLessonsName;
        /// <summary>
        /// The three CoEnumerateInteger fields start as CoEnumerateInteger.Unknown in the
        /// parameterless constructor.
        /// </summary>
        private CoEnumerateInteger m_TermCode;
        private string m_strUnitCode;
        /// <summary>
        /// Starts at Int32.MinValue instead of 0, so a default record can be told apart from one
        /// whose sort order was set to 0.
        /// </summary>
        private int m_nSortOrder;
        private CoEnumerateInteger m_LessonsTime;
        private CoEnumerateInteger m_LessonsType;
        /// <summary>
        /// IsFail and IsDelete use CoBooleanType rather than bool, which lets them start as
        /// CoBooleanType.Unknown instead of true or false.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To date pairs are stored, copied and serialized like the other fields, but the
        /// parameterless constructor does not set them.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        private CoBooleanType m_IsDelete;

        /// <summary>
        /// 构造函数, 初始化为数据库字段的缺省值.
        /// </summary>
		public TBrLessons()
		{
            m_strLessonsId = String.Empty;
            m_strLessonsName = String.Empty;
            m_TermCode = CoEnumerateInteger.Unknown;
            m_strUnitCode = String.Empty;
            // Int32.MinValue is -2147483648, and that value is written as-is by every
            // serialization path.
            m_nSortOrder = Int32.MinValue;
            m_LessonsTime = CoEnumerateInteger.Unknown;
            m_LessonsType = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            // FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are left unassigned here. They
            // keep default(DateTime), which has the same value as DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_IsDelete = CoBooleanType.Unknown;
		}

		
		/// <summary>
        /// 复制构造函数, 将参照数据复制到本实例.
        /// </summary>
		public TBrLessons(TBrLessons reference)
		{
            // This constructor does not chain to the parameterless one. With a null reference
            // every field keeps its language default, so the strings are null rather than
            // String.Empty.
            if (reference == null) return;
            // Reads all eighteen values through the getters of reference, including the four
            // From/To dates that the parameterless constructor leaves alone.
            m_strLessonsId = reference.LessonsId;
            m_strLessonsName = reference.LessonsName;
            m_TermCode = reference.TermCode;
            m_strUnitCode = reference.UnitCode;
            m_nSortOrder = reference.SortOrder;
            m_LessonsTime = reference.LessonsTime;
            m_LessonsType = reference.LessonsType;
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
            m_IsDelete = reference.IsDelete;
		}


		/// <summary>
        /// 序列化构造函数, 使用序列化机制进行对象传输.
        /// </summary>
        protected TBrLessons(SerializationInfo info, StreamingContext context): base(info, context)
		{

        }

		
		/// <summary>
        /// 提供/设置 (string)LessonsId.
        /// </summary>
		public string LessonsId
		{
			set 
			{
                // Removes leading and trailing whitespace, so " L01 " is stored as "L01". A null
                // value throws NullReferenceException because Trim is called on it. LessonsName,
                // UnitCode, MakeMan, EditMan and Remark follow the same rule.
                m_strLessonsId = value.Trim();
			}
			get 
			{
                return m_strLessonsId;
			}
		}
		/// <summary>
        /// 提供/设置 (string)LessonsName.
        /// </summary>
		public string LessonsName
		{
			set 
			{
                m_strLessonsName = value.Trim();
			}
			get 
			{
                return m_strLessonsName;
			}
		}
		/// <summary>
        /// 提供/设置 (int)TermCode.
        /// </summary>
		public CoEnumerateInteger TermCode
		{
			set 
			{
                // Stored without validation, and the same holds for every non-string setter in
                // this class.
                m_TermCode = value;
			}
			get 
			{
                return m_TermCode;
			}
		}
		/// <summary>
        /// 提供/设置 (string)UnitCode.
        /// </summary>
		public string UnitCode
		{
			set 
			{
                m_strUnitCode = value.Trim();
			}
			get 
			{
                return m_strUnitCode;
			}
		}
		/// <summary>
        /// 提供/设置 (int)SortOrder.
        /// </summary>
		public int SortOrder
		{
			set 
			{
                // Any int is accepted, including negative values and Int32.MinValue.
                m_nSortOrder = value;
			}
			get 
			{
                return m_nSortOrder;
			}
		}
		/// <summary>
        /// 提供/设置 (int)LessonsTime.
        /// </summary>
		public CoEnumerateInteger LessonsTime
		{
			set 
			{
                m_LessonsTime = value;
			}
			get 
			{
                return m_LessonsTime;
			}
		}
		/// <summary>
        /// 提供/设置 (int)LessonsType.
        /// </summary>
		public CoEnumerateInteger LessonsType
		{
			set 
			{
                m_LessonsType = value;
			}
			get 
			{
                return m_LessonsType;
			}
		}
		/// <summary>
        /// 提供/设置 (bool)IsFail.
        /// </summary>
		public CoBooleanType IsFail
		{
			set 
			{
                m_IsFail = value;
			}
			get 
			{
                return m_IsFail;
			}
		}
		/// <summary>
        /// 提供/设置 (string)MakeMan.
        /// </summary>
		public string MakeMan
		{
			set 
			{
                m_strMakeMan = value.Trim();
			}
			get 
			{
                return m_strMakeMan;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)MakeTime.
        /// </summary>
		public DateTime MakeTime
		{
			set 
			{
                m_MakeTime = value;
			}
			get 
			{
                return m_MakeTime;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)FromMakeTime.
        /// </summary>
		public DateTime FromMakeTime
		{
			set 
			{
                m_FromMakeTime = value;
			}
			get 
			{
                return m_FromMakeTime;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)ToMakeTime.
        /// </summary>
		public DateTime ToMakeTime
		{
			set 
			{
                m_ToMakeTime = value;
			}
			get 
			{
                return m_ToMakeTime;
			}
		}		
		/// <summary>
        /// 提供/设置 (string)EditMan.
        /// </summary>
		public string EditMan
		{
			set 
			{
                m_strEditMan = value.Trim();
			}
			get 
			{
                return m_strEditMan;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)EditTime.
        /// </summary>
		public DateTime EditTime
		{
			set 
			{
                m_EditTime = value;
			}
			get 
			{
                return m_EditTime;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)FromEditTime.
        /// </summary>
		public DateTime FromEditTime
		{
			set 
			{
                m_FromEditTime = value;
			}
			get 
			{
                return m_FromEditTime;
			}
		}
		/// <summary>
        /// 提供/设置 (DateTime)ToEditTime.
        /// </summary>
		public DateTime ToEditTime
		{
			set 
			{
                m_ToEditTime = value;
			}
			get 
			{
                return m_ToEditTime;
			}
		}		
		/// <summary>
        /// 提供/设置 (string)Remark.
        /// </summary>
		public string Remark
		{
			set 
			{
                m_strRemark = value.Trim();
			}
			get 
			{
                return m_strRemark;
			}
		}
		/// <summary>
        /// 提供/设置 (bool)IsDelete.
        /// </summary>
		public CoBooleanType IsDelete
		{
			set 
			{
                m_IsDelete = value;
			}
			get 
			{
                return m_IsDelete;
			}
		}

        #region 序列化/反序列化

        /// <summary>
        /// 反序列化.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // 反序列化.
            m_strLessonsId = (string)info.GetString("LessonsId");
            // Every key must match the name that Serialize used. SerializationInfo throws
            // SerializationException when a requested key is missing.
            m_strLessonsName = (string)info.GetString("LessonsName");
            m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
            m_strUnitCode = (string)info.GetString("UnitCode");
            // GetInt32 converts the stored entry to int. The outer casts in this method repeat the
            // types the getters already return.
            m_nSortOrder = (int)info.GetInt32("SortOrder");
            m_LessonsTime = (CoEnumerateInteger)info.GetValue("LessonsTime", typeof(CoEnumerateInteger));
            m_LessonsType = (CoEnumerateInteger)info.GetValue("LessonsType", typeof(CoEnumerateInteger));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = (string)info.GetString("MakeMan");
            m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
            // The From/To dates are read back as well, so a record passed this way keeps its range
            // fields.
            m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
            m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
            m_strEditMan = (string)info.GetString("EditMan");
            m_EditTime = (DateTime)info.GetDateTime("EditTime");
            m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
            m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
            m_strRemark = (string)info.GetString("Remark");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        /// <summary>
        /// 序列化.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // 序列化.
            info.AddValue("LessonsId", m_strLessonsId, typeof(string));
            // These key strings are the contract with Deserialize. Renaming a key on only one side
            // breaks the round trip for that field.
            info.AddValue("LessonsName", m_strLessonsName, typeof(string));
            info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            // Stored under typeof(int), which matches the GetInt32 call that reads it back.
            info.AddValue("SortOrder", m_nSortOrder, typeof(int));
            info.AddValue("LessonsTime", m_LessonsTime, typeof(CoEnumerateInteger));
            info.AddValue("LessonsType", m_LessonsType, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        #endregion

        #region XML序列化/反序列化

        /// <summary>
        /// 从XML反序列化.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each XmlSerializer here reads the next element, and for the framework types that
            // element is named after the type (string, int, dateTime), not after the field. So
            // this sequence must mirror XmlSerialize exactly. For example, swapping LessonsId and
            // LessonsName on one side would silently swap their values.
            XmlSerializer serializer;

            // XML反序列化.
            serializer = new XmlSerializer(typeof(string));
            // The reader must already be positioned at the first value element. Each Deserialize
            // call consumes one element and leaves the reader at the next one.
            m_strLessonsId = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strLessonsName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            // If the element found here is not an int element, XmlSerializer.Deserialize throws
            // InvalidOperationException.
            m_nSortOrder = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_LessonsTime = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_LessonsType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            // The first of five DateTime reads. Their order (MakeTime, FromMakeTime, ToMakeTime,
            // EditTime, FromEditTime, ToEditTime, split by EditMan) must match the writes exactly.
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The last read, so the reader ends just past the eighteenth element.
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
        }

        /// <summary>
        /// 生成XML序列化.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the eighteen values as consecutive sibling elements with no per-field name.
            // Field identity comes only from position, which ties this method to XmlDeserialize.
            XmlSerializer serializer;

            // 生成XML序列化.
            serializer = new XmlSerializer(typeof(string));
            // A new serializer is built for each value, and each one writes a single element whose
            // name comes from the value's type.
            serializer.Serialize(writer, m_strLessonsId);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLessonsName);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_TermCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(int));
            // An unset sort order is written as -2147483648 rather than being omitted.
            serializer.Serialize(writer, m_nSortOrder);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_LessonsTime);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_LessonsType);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            // A default MakeTime is written as the DateTime.MinValue text, 0001-01-01T00:00:00,
            // rather than being left out.
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsDelete comes last here, and XmlDeserialize also reads it last.
            serializer.Serialize(writer, m_IsDelete);
        }

        #endregion
        
        #region 复制/克隆/存储/装载/匹配方法

        /// <summary>
        /// 克隆当前对象, 这个方法需要用户覆盖.
        /// </summary>
        public override object Clone()
        {
            // Builds the clone through the copy constructor, so any field added there is cloned
            // too. The result is typed object, so callers cast it back to TBrLessons.
            return new TBrLessons(this);
        }

        /// <summary>
        /// 将该数据项存储.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys are the same names used by Serialize. Each must match its counterpart
            // in LoadFromJsonElement.
            JsonSetString(element, "LessonsId", m_strLessonsId);
            JsonSetString(element, "LessonsName", m_strLessonsName);
            // Enumerated, integer, boolean and date values each go through their own typed JsonSet
            // helper. Those helpers must pair with the matching JsonGet helpers on load.
            JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetInteger(element, "SortOrder", m_nSortOrder);
            JsonSetEnumerateInteger(element, "LessonsTime", m_LessonsTime);
            JsonSetEnumerateInteger(element, "LessonsType", m_LessonsType);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            // The From/To dates are saved as well, so a JSON round trip keeps the range fields.
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// 将该数据项从存储器装载.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Keys and value kinds must mirror SaveToJsonElement. Values are assigned straight to
            // the fields, so loaded strings are not trimmed.
            m_strLessonsId = JsonGetString(element, "LessonsId");
            m_strLessonsName = JsonGetString(element, "LessonsName");
            m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            // Read with JsonGetInteger to pair with the JsonSetInteger call in SaveToJsonElement.
            m_nSortOrder = JsonGetInteger(element, "SortOrder");
            m_LessonsTime = JsonGetEnumerateInteger(element, "LessonsTime");
            m_LessonsType = JsonGetEnumerateInteger(element, "LessonsType");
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
            // The last of the eighteen loads, matching the last save in SaveToJsonElement.
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }

        #endregion
	}
}
