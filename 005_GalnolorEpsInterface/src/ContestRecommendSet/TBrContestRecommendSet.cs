/*
 * Holds one contest recommendation record as a serializable data object derived from TBoDatum,
 * with twenty private fields, each exposed through a get/set property. The same set of fields
 * moves through four paths. Clone uses the copy constructor. Binary serialization uses
 * SerializationInfo keys. XML serialization is positional, with one XmlSerializer per value. JSON
 * goes through a Hashtable using the base class's JsonSet/JsonGet helpers. String setters trim
 * their input, but every copy and load path assigns fields directly, so loaded strings keep any
 * whitespace they carried. Adding or renaming a field means updating the constructors and each
 * read/write pair together, keeping the XML order the same on both sides.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
	/// <summary>
	/// 竞赛推荐（TBrContestRecommendSet）类
	/// </summary>
	[Serializable()]
	public class TBrContestRecommendSet : TBoDatum
	{
		#region 成员变量

		/// <summary>
		/// These are the backing fields for the record. String fields are only trimmed when set
		/// through their properties; the copy constructor, Deserialize, XmlDeserialize and
		/// LoadFromJsonElement all assign these fields directly.
		/// </summary>
		private string m_strRecommendCode;
		private string m_strActivityCode;
		private string m_strGroupCode;
		private string m_strLevelCode;
		private string m_strRecommendMan;
		/// <summary>
		/// RecommendNumber and its From/To companions are plain ints with no check tying them
		/// together. Nothing in this class requires the From value to be at most the To value.
		/// </summary>
		private int m_nRecommendNumber;
		private int m_nFromRecommendNumber;
		private int m_nToRecommendNumber;
		/// <summary>
		/// IsAll and IsFail use CoBooleanType rather than bool, which lets them hold Unknown as
		/// well as a yes or no answer.
		/// </summary>
		private CoBooleanType m_IsAll;
		private string m_strRecommendDiscriere;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		#endregion

		#region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestRecommendSet()
		{
			// Every string starts as empty rather than null, so a fresh object can be read and
			// compared without null checks.
			m_strRecommendCode = string.Empty;
			m_strActivityCode = string.Empty;
			m_strGroupCode = string.Empty;
			m_strLevelCode = string.Empty;
			m_strRecommendMan= string.Empty;
			// A fresh object carries int.MinValue, not 0, in all three number fields, so a 0 can
			// only come from an assignment or a load.
			m_nRecommendNumber = int.MinValue;
			m_nFromRecommendNumber = int.MinValue;
			m_nToRecommendNumber = int.MinValue;
			// Both flags start at Unknown, and every serialization path writes that value like any
			// other.
			m_IsAll = CoBooleanType.Unknown;
			m_strRecommendDiscriere= string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan= string.Empty;
			// Unlike the number bounds, the four From/To time fields are not assigned here. They
			// stay at default(DateTime), which equals DateTime.MinValue, so a new object still
			// reports MinValue for all six time fields.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan= string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark= string.Empty;
		}

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrContestRecommendSet(TBrContestRecommendSet reference)
        {
            // This constructor does not chain to the default one. A null reference therefore
            // leaves strings null, ints 0 and both flags at the zero value of CoBooleanType,
            // instead of the empty strings and int.MinValue the default constructor sets.
            if (reference == null)
                return;

			// Values are read through the public getters, which return the fields unchanged, so
			// the copy is field-for-field. String references are shared, which is harmless because
			// strings are immutable.
			m_strRecommendCode = reference.RecommendCode;
			m_strActivityCode = reference.ActivityCode;
			m_strGroupCode = reference.GroupCode;
			m_strLevelCode = reference.LevelCode;
			m_strRecommendMan= reference.RecommendMan;
			m_nRecommendNumber = reference.RecommendNumber;
			m_nFromRecommendNumber = reference.FromRecommendNumber;
			m_nToRecommendNumber = reference.ToRecommendNumber;
			m_IsAll = reference.IsAll;
			m_strRecommendDiscriere= reference.RecommendDiscriere;
			m_IsFail = reference.IsFail;
			m_strMakeMan= reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan= reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark= reference.Remark;
		}

        /// <summary>
        /// 串行化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrContestRecommendSet(SerializationInfo info, StreamingContext context):base(info, context)
        {
           
        }
		#endregion

		#region 数据访问方法

		/// <summary>
		/// 推荐编号
		/// </summary>
		public string RecommendCode
		{
			set
			{
				// Trim strips leading and trailing whitespace, as in every string setter here, so
				// setting " A01 " stores "A01". Assigning null throws NullReferenceException
				// because Trim is called on it.
				m_strRecommendCode=value.Trim();
			}
			get
			{
				return m_strRecommendCode;
			}
		}

		/// <summary>
		/// 竞赛编号
		/// </summary>
		public string ActivityCode
		{
			set
			{
				m_strActivityCode=value.Trim();
			}
			get
			{
				return m_strActivityCode;
			}
		}

		/// <summary>
		/// 组别编号
		/// </summary>
		public string GroupCode
		{
			set
			{
				m_strGroupCode=value.Trim();
			}
			get
			{
				return m_strGroupCode;
			}
		}

		/// <summary>
		/// 名次编号
		/// </summary>
		public string LevelCode
		{
			set
			{
				m_strLevelCode=value.Trim();
			}
			get
			{
				return m_strLevelCode;
			}
		}

		/// <summary>
		/// 被推荐人编号
		/// </summary>
		public string RecommendMan
		{
			set
			{
				m_strRecommendMan=value.Trim();
			}
			get
			{
				return m_strRecommendMan;
			}
		}

		/// <summary>
		/// 推荐数额
		/// </summary>
		public int RecommendNumber
		{
			set
			{
				// Number and time setters store the value exactly as given, with no range check.
				// int.MinValue or DateTime.MinValue can be assigned back explicitly.
				m_nRecommendNumber=value;
			}
			get
			{
				return m_nRecommendNumber;
			}
		}

		/// <summary>
		/// 推荐数额-起始
		/// </summary>
		public int FromRecommendNumber
		{
			set
			{
				m_nFromRecommendNumber=value;
			}
			get
			{
				return m_nFromRecommendNumber;
			}
		}

		/// <summary>
		/// 推荐数额-结束
		/// </summary>
		public int ToRecommendNumber
		{
			set
			{
				m_nToRecommendNumber=value;
			}
			get
			{
				return m_nToRecommendNumber;
			}
		}

		/// <summary>
		/// 全部分数
		/// </summary>
		public CoBooleanType IsAll
		{
			set
			{
				m_IsAll=value;
			}
			get
			{
				return m_IsAll;
			}
		}

		/// <summary>
		/// 推荐情况说明
		/// </summary>
		public string RecommendDiscriere
		{
			set
			{
				m_strRecommendDiscriere=value.Trim();
			}
			get
			{
				return m_strRecommendDiscriere;
			}
		}

		/// <summary>
		/// 废弃
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail=value;
			}
			get
			{
				return m_IsFail;
			}
		}

		/// <summary>
		/// 记录人
		/// </summary>
		public string MakeMan
		{
			set
			{
				m_strMakeMan=value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}
		
		/// <summary>
		/// 记录时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				m_MakeTime=value;
			}
			get
			{
				return m_MakeTime;
			}
		}

		/// <summary>
		/// 记录时间-起始
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				// FromMakeTime and ToMakeTime are separate from MakeTime. They are copied,
				// serialized and loaded alongside it, but nothing in this class compares them with
				// MakeTime or with each other.
				m_FromMakeTime=value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}

		/// <summary>
		/// 记录时间-结束
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime=value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}

		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			set
			{
				m_strEditMan=value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime=value;
			}
			get
			{
				return m_EditTime;
			}
		}

		/// <summary>
		/// 修改时间-起始
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime=value;
			}
			get
			{
				return m_FromEditTime;
			}
		}

		/// <summary>
		/// 修改时间-结束
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime=value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set
			{
				m_strRemark=value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		#endregion

		#region 串行化方法
        /// <summary>
        /// 对数据进行反串行化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key read here must match, letter for letter, the key written in Serialize
            // below. Key order does not matter for SerializationInfo, but a key missing from the
            // stream makes the Get call throw SerializationException.
            m_strRecommendCode = info.GetString("RecommendCode");
            m_strActivityCode = info.GetString("ActivityCode");
            m_strGroupCode = info.GetString("GroupCode");
            m_strLevelCode = info.GetString("LevelCode");
            m_strRecommendMan = info.GetString("RecommendMan");
            // GetInt32 reads the value stored under the key as an int, so an unset int.MinValue
            // round-trips unchanged.
            m_nRecommendNumber = info.GetInt32("RecommendNumber");
            m_nFromRecommendNumber = info.GetInt32("FromRecommendNumber");
            m_nToRecommendNumber = info.GetInt32("ToRecommendNumber");
            // The flags come back through GetValue plus a cast, since SerializationInfo has no
            // typed getter for CoBooleanType.
            m_IsAll = (CoBooleanType)info.GetValue("IsAll", typeof(CoBooleanType));
            m_strRecommendDiscriere = info.GetString("RecommendDiscriere");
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
        /// 将数据进行串行化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The third argument records the declared type stored with each value. The string keys
            // form the contract with Deserialize above, so renaming one here without renaming it
            // there breaks loading.
            info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
            info.AddValue("ActivityCode", m_strActivityCode, typeof(string));
            info.AddValue("GroupCode", m_strGroupCode, typeof(string));
            info.AddValue("LevelCode", m_strLevelCode, typeof(string));
            info.AddValue("RecommendMan", m_strRecommendMan, typeof(string));
            info.AddValue("RecommendNumber", m_nRecommendNumber, typeof(int));
            info.AddValue("FromRecommendNumber", m_nFromRecommendNumber, typeof(int));
            info.AddValue("ToRecommendNumber", m_nToRecommendNumber, typeof(int));
            // The flags are stored under their CoBooleanType type, which is what Deserialize
            // passes to GetValue when reading them back.
            info.AddValue("IsAll", m_IsAll, typeof(CoBooleanType));
            info.AddValue("RecommendDiscriere", m_strRecommendDiscriere, typeof(string));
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
        }
        /// <summary>
        /// 进行XML反串行化
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // XML is read positionally: each XmlSerializer consumes the next element from the
            // reader, so fields must be read in exactly the order XmlSerialize writes them. The
            // elements carry type names, not field names, so swapping two same-typed fields such
            // as GroupCode and LevelCode would load them into the wrong fields without any error.
            XmlSerializer serializer;
            //RecommendCode
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendCode = (string)serializer.Deserialize(reader);
            //ActivityCode
            serializer = new XmlSerializer(typeof(string));
            m_strActivityCode = (string)serializer.Deserialize(reader);
            //GroupCode
            serializer = new XmlSerializer(typeof(string));
            m_strGroupCode = (string)serializer.Deserialize(reader);
            //LevelCode
            serializer = new XmlSerializer(typeof(string));
            m_strLevelCode = (string)serializer.Deserialize(reader);
            //RecommendMan
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendMan = (string)serializer.Deserialize(reader);
            //RecommendNumber
            serializer = new XmlSerializer(typeof(int));
            // The boxed result is unboxed by the cast. An element of a different type at this
            // position makes Deserialize throw InvalidOperationException, so a misordered read can
            // fail here.
            m_nRecommendNumber = (int)serializer.Deserialize(reader);
            //FromRecommendNumber
            serializer = new XmlSerializer(typeof(int));
            m_nFromRecommendNumber = (int)serializer.Deserialize(reader);
            //ToRecommendNumber
            serializer = new XmlSerializer(typeof(int));
            m_nToRecommendNumber = (int)serializer.Deserialize(reader);
            //IsAll
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsAll = (CoBooleanType)serializer.Deserialize(reader);
            //RecommendDiscriere
            serializer = new XmlSerializer(typeof(string));
            m_strRecommendDiscriere = (string)serializer.Deserialize(reader);
            //IsFail
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            //MakeMan
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            //MakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            // DateTime values round-trip through the XML dateTime form, and DateTime.MinValue is
            // written like any other date, so an unset time reads back as MinValue.
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            //FromMakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            //ToMakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            //EditMan
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            //EditTime
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            //FromEditTime
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            //ToEditTime
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            //Remark
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
          }

        /// <summary>
        /// 进行XML串行化
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes one element per field in the fixed sequence XmlDeserialize expects, building
            // each XmlSerializer for the type of the value it writes.
            XmlSerializer serializer;
            //RecommendCode
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendCode);
            //ActivityCode
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strActivityCode);
            //GroupCode
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGroupCode);
            //LevelCode
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLevelCode);
            //RecommendMan
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendMan);
            //RecommendNumber
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nRecommendNumber);
            //FromRecommendNumber
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFromRecommendNumber);
            //ToRecommendNumber
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nToRecommendNumber);
            //IsAll
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsAll);
            //RecommendDiscriere
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecommendDiscriere);
            //IsFail
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            //MakeMan
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            //MakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            //FromMakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            //ToMakeTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            //EditMan
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            //EditTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            //FromEditTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            //ToEditTime
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            //Remark
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
          }

        /// <summary>
        /// 克隆一个对像
        /// </summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so it yields a field-for-field copy that
            // bypasses the trimming setters. Every field is a string, int, enum or DateTime, so
            // the clone shares no changeable state with the original.
            return new TBrContestRecommendSet(this);
        }
		#endregion

		#region json数据访问方法

        /// <summary>
        /// 保存Json数据
        /// </summary>
        /// <param name="element">Json对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The keys written here match the names used by the binary paths and by
            // LoadFromJsonElement. The typed JsonSet helpers from the base class decide how each
            // value, including int.MinValue and DateTime.MinValue, is stored in the Hashtable.
            JsonSetString(element, "RecommendCode", m_strRecommendCode);
            JsonSetString(element, "ActivityCode", m_strActivityCode);
            JsonSetString(element, "GroupCode", m_strGroupCode);
            JsonSetString(element, "LevelCode", m_strLevelCode);
            JsonSetString(element, "RecommendMan", m_strRecommendMan);
            JsonSetInteger(element, "RecommendNumber", m_nRecommendNumber);
            JsonSetInteger(element, "FromRecommendNumber", m_nFromRecommendNumber);
            JsonSetInteger(element, "ToRecommendNumber", m_nToRecommendNumber);
            JsonSetBooleanType(element, "IsAll", m_IsAll);
            JsonSetString(element, "RecommendDiscriere", m_strRecommendDiscriere);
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
        /// 从Json数据加载
        /// </summary>
        /// <param name="element">Json对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each key written by SaveToJsonElement is read back into its field, bypassing the
            // trimming setters. The value stored for a key absent from the Hashtable depends on
            // the base class JsonGet helpers.
            m_strRecommendCode = JsonGetString(element, "RecommendCode");
            m_strActivityCode = JsonGetString(element, "ActivityCode");
            m_strGroupCode = JsonGetString(element, "GroupCode");
            m_strLevelCode = JsonGetString(element, "LevelCode");
            m_strRecommendMan = JsonGetString(element, "RecommendMan");
            m_nRecommendNumber = JsonGetInteger(element, "RecommendNumber");
            m_nFromRecommendNumber = JsonGetInteger(element, "FromRecommendNumber");
            m_nToRecommendNumber = JsonGetInteger(element, "ToRecommendNumber");
            m_IsAll = JsonGetBooleanType(element, "IsAll");
            m_strRecommendDiscriere = JsonGetString(element, "RecommendDiscriere");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last of the twenty keys. A field added to the class needs a matching
            // Get here and a Set in SaveToJsonElement, or it will not survive a JSON round trip.
            m_strRemark = JsonGetString(element, "Remark");
		}

        #endregion
    }
}
