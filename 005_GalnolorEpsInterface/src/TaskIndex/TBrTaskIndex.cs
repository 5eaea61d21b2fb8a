/*
 * Holds one task-index record: three codes, creator and editor names with their times, From/To
 * time pairs for both, and a remark. String setters trim their input. The same twelve values
 * travel through five paths: binary serialization by SerializationInfo keys, positional XML
 * through XmlSerializer, Hashtable-based JSON using base-class helpers, direct field assignment in
 * the deserializing members, and the copy constructor behind Clone. Key names must stay equal
 * across the binary and JSON paths, and XML read order must equal write order. A new field has to
 * be added to every path, or it is silently lost on that route.
 */
using System;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TaskIndex
{
	/// <summary>
	///		Business Object Of 表名TaskIndex            
	/// </summary>                                                                                                                                                       
	[Serializable]
	public class TBrTaskIndex : TBoDatum
	{
		private string                       m_strTaskIndexCode;                               // 点评指标编码
		private string                       m_strTaskCode;                                    // 点评任务编码
		private string                       m_strIndexCode;                                   // 指标编码
		private string                       m_strMakeMan;                                     // 创建人
		private DateTime                     m_MakeTime;                                       // 创建时间
		/// <summary>
		/// FromMakeTime and ToMakeTime are not assigned by the parameterless constructor, so they
		/// start at default(DateTime), which equals DateTime.MinValue. Nothing in this class
		/// compares them with MakeTime or with each other.
		/// </summary>
		private DateTime                     m_FromMakeTime;                                   // 创建时间起始值
		private DateTime                     m_ToMakeTime;                                     // 创建时间终止值
		private string                       m_strEditMan;                                     // 修改人
		private DateTime                     m_EditTime;                                       // 修改时间
		/// <summary>
		/// Like the MakeTime pair, FromEditTime and ToEditTime keep default(DateTime) until set;
		/// the class never checks them against EditTime.
		/// </summary>
		private DateTime                     m_FromEditTime;                                   // 修改时间起始值
		private DateTime                     m_ToEditTime;                                     // 修改时间终止值
		private string                       m_strRemark;                                      // 备注
		
		
		/// <summary>
		/// Strings start as string.Empty rather than null, so getters on a fresh object return ""
		/// and the trimming setters are never needed for defaults. For example, new
		/// TBrTaskIndex().TaskCode is "" and MakeTime equals DateTime.MinValue.
		/// </summary>
		public TBrTaskIndex()
		{
			m_strTaskIndexCode = string.Empty; 
			m_strTaskCode = string.Empty; 
			m_strIndexCode = string.Empty; 
			m_strMakeMan = string.Empty; 
			m_MakeTime = DateTime.MinValue; 
			m_strEditMan = string.Empty; 
			m_EditTime = DateTime.MinValue; 
			m_strRemark = string.Empty; 
		}
		
		/// <summary>
		/// This constructor does not chain to this(). With a null reference it returns before any
		/// assignment, leaving every string null rather than "" and every DateTime at its default.
		/// Values are read through the getters, which return the fields directly, so nothing is
		/// re-trimmed on copy. Strings are immutable, so sharing them does not tie the two objects
		/// together.
		/// </summary>
		public TBrTaskIndex(TBrTaskIndex reference)
		{
			if (reference == null) 
				return; 
			m_strTaskIndexCode = reference.TaskIndexCode;
			m_strTaskCode = reference.TaskCode;
			m_strIndexCode = reference.IndexCode;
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
		/// Runtime binary deserialization constructor; the base constructor processes its own data
		/// before these reads. Each key must match a name written in Serialize.
		/// SerializationInfo.GetString and GetDateTime throw SerializationException when a key is
		/// absent, so a stream without one of these twelve entries cannot be read.
		/// </summary>
		protected TBrTaskIndex(SerializationInfo info, StreamingContext context): base(info, context)									                                                                                                                                                        
		{
			m_strTaskIndexCode = info.GetString("TaskIndexCode");
			m_strTaskCode = info.GetString("TaskCode");
			m_strIndexCode = info.GetString("IndexCode");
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
		///		点评指标编码
		/// </summary>                                                                                                                                           
		public string TaskIndexCode
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strTaskIndexCode; 
			}                                                                                                                                                        
			// Trim drops leading and trailing white space, so " T01 " is stored as "T01". A null
			// value throws NullReferenceException because Trim is called on it.
			set 					
			{                                                                                                                                                        
				m_strTaskIndexCode = value.Trim(); 
			}                                                                                                                                                        
		}
		/// <summary>
		///		点评任务编码
		/// </summary>                                                                                                                                           
		public string TaskCode
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strTaskCode; 
			}                                                                                                                                                        
			// Same trimming rule as TaskIndexCode. Values loaded by deserialization, XML or JSON
			// are assigned to the field directly and are not trimmed this way.
			set 					
			{                                                                                                                                                        
				m_strTaskCode = value.Trim(); 
			}                                                                                                                                                        
		}
		/// <summary>
		///		指标编码
		/// </summary>                                                                                                                                           
		public string IndexCode
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strIndexCode; 
			}                                                                                                                                                        
			// A value made only of white space, such as "   ", becomes string.Empty after Trim.
			set 					
			{                                                                                                                                                        
				m_strIndexCode = value.Trim(); 
			}                                                                                                                                                        
		}
		/// <summary>
		///		创建人
		/// </summary>                                                                                                                                           
		public string MakeMan
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strMakeMan; 
			}                                                                                                                                                        
			// Trim() with no arguments removes every white-space character at the ends, tabs and
			// line breaks included. "Li\t\n" is stored as "Li".
			set 					
			{                                                                                                                                                        
				m_strMakeMan = value.Trim(); 
			}                                                                                                                                                        
		}
		/// <summary>
		///		创建时间
		/// </summary>                                                                                                                                           
		public DateTime MakeTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_MakeTime; 
			}                                                                                                                                                        
			// Stored unchanged, with no conversion of DateTimeKind. Until something assigns it,
			// the constructor's DateTime.MinValue remains.
			set 					
			{                                                                                                                                                        
				m_MakeTime = value; 
			}                                                                                                                                                        
		}

		/// <summary>
		///		创建时间起始值
		/// </summary>                                                                                                                                           
		public DateTime FromMakeTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_FromMakeTime; 
			}                                                                                                                                                        
			// No check ties this to ToMakeTime, so a start later than the end is accepted as
			// given.
			set 					
			{                                                                                                                                                        
				m_FromMakeTime = value; 
			}                                                                                                                                                        
		}                                                                                   


		/// <summary>
		///		创建时间终止值
		/// </summary>                                                                                                                                           
		public DateTime ToMakeTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_ToMakeTime; 
			}                                                                                                                                                        
			// Stored as given; an unassigned value compares equal to DateTime.MinValue.
			set 					
			{                                                                                                                                                        
				m_ToMakeTime = value; 
			}                                                                                                                                                        
		}

		/// <summary>
		///		修改人
		/// </summary>                                                                                                                                           
		public string EditMan
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strEditMan; 
			}                                                                                                                                                        
			// Same trimming as the other string setters; null input throws before the field
			// changes, so the old value stays.
			set 					
			{                                                                                                                                                        
				m_strEditMan = value.Trim(); 
			}                                                                                                                                                        
		}
		/// <summary>
		///		修改时间
		/// </summary>                                                                                                                                           
		public DateTime EditTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_EditTime; 
			}                                                                                                                                                        
			// Stored without validation; the parameterless constructor sets this to
			// DateTime.MinValue.
			set 					
			{                                                                                                                                                        
				m_EditTime = value; 
			}                                                                                                                                                        
		}

		/// <summary>
		///		修改时间起始值
		/// </summary>                                                                                                                                           
		public DateTime FromEditTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_FromEditTime; 
			}                                                                                                                                                        
			// No ordering against ToEditTime is enforced here.
			set 					
			{                                                                                                                                                        
				m_FromEditTime = value; 
			}                                                                                                                                                        
		}                                                                                   


		/// <summary>
		///		修改时间终止值
		/// </summary>                                                                                                                                           
		public DateTime ToEditTime
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_ToEditTime; 
			}                                                                                                                                                        
			// Stored as given; default(DateTime) remains if never set.
			set 					
			{                                                                                                                                                        
				m_ToEditTime = value; 
			}                                                                                                                                                        
		}

		/// <summary>
		///		备注
		/// </summary>                                                                                                                                           
		public string Remark
		{ 
			get                                                                                                                                                      
			{                                                                                                                                                        
				return m_strRemark; 
			}                                                                                                                                                        
			// Trimmed like the other string setters, so trailing spaces typed into a remark are
			// not kept.
			set 					
			{                                                                                                                                                        
				m_strRemark = value.Trim(); 
			}                                                                                                                                                        
		}


		#region block FrameWork Help Code


        /// <summary>
        /// Reads the same twelve keys with the same Get methods as the serialization constructor. A
        /// key renamed in Serialize has to be renamed here and in that constructor, or GetString or
        /// GetDateTime throws SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)                   
		{
			m_strTaskIndexCode = info.GetString("TaskIndexCode");
			m_strTaskCode = info.GetString("TaskCode");
			m_strIndexCode = info.GetString("IndexCode");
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
		/// The key names written here form the binary format. AddValue with an explicit type
		/// records each entry as string or DateTime, matching the GetString and GetDateTime calls
		/// on the reading side.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)                             
		{
			info.AddValue("TaskIndexCode", m_strTaskIndexCode, typeof(string));
			info.AddValue("TaskCode", m_strTaskCode, typeof(string));
			info.AddValue("IndexCode", m_strIndexCode, typeof(string));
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
		/// Values are read by position, not by name. Each Deserialize call consumes one root
		/// element: a string is read from a string element and a DateTime from a dateTime element.
		/// The read order must equal the write order in XmlSerialize. Swapping two string fields
		/// would silently exchange their values, while a string read where a DateTime was written
		/// makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)                                                       
		{                                                                                                               
			System.Xml.Serialization.XmlSerializer serializer;

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTaskIndexCode = (string)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTaskCode = (string)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strIndexCode = (string)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);

			// The fifth element must be the MakeTime written fifth by XmlSerialize. A string
			// element arriving here instead is rejected by the DateTime serializer.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);

			// Order returns to strings here: four strings, three DateTimes, then EditMan, matching
			// XmlSerialize exactly.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);

			// Remark is last in both directions. Inserting a new value anywhere requires the same
			// position in XmlSerialize.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);

		}


		/// <summary>
		/// Writes twelve elements with no field names, in the fixed sequence that XmlDeserialize
		/// reads back. The element carries only the type name, so position is the only link between
		/// an element and its field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)                                                         
		{                                                                                                               
			System.Xml.Serialization.XmlSerializer serializer;

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTaskIndexCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTaskCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIndexCode);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);

			// From here three DateTime values follow: MakeTime, FromMakeTime, ToMakeTime, in that
			// order.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);

			// Remark is written last, matching the final read in XmlDeserialize.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}


		/// <summary>
		/// Returns a new object through the copy constructor. DateTimes are value types and strings
		/// are immutable, so later setter calls on either object do not affect the other.
		/// </summary>
		public override object Clone()                                                                                 
		{                                                                                                               
			return new TBrTaskIndex(this);                                                                       
		}                                                                                                               


         /// <summary>
         /// The keys match the binary serialization names, so the same names appear in all three
         /// keyed formats. Strings go through JsonSetString and the six DateTime fields through
         /// JsonSetDateTime, both inherited helpers.
         /// </summary>
         protected override void SaveToJsonElement(Hashtable element)
        {
			JsonSetString(element, "TaskIndexCode", m_strTaskIndexCode);
			JsonSetString(element, "TaskCode", m_strTaskCode);
			JsonSetString(element, "IndexCode", m_strIndexCode);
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
		/// Assigns the fields directly, bypassing the trimming setters, so untrimmed strings in the
		/// Hashtable are kept as they are. Each key read here must match the one written in
		/// SaveToJsonElement.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
        {
			m_strTaskIndexCode = JsonGetString(element, "TaskIndexCode");
			m_strTaskCode = JsonGetString(element, "TaskCode");
			m_strIndexCode = JsonGetString(element, "IndexCode");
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

		#endregion

	}
}
