/*
 * Holds one teaching-research staff record as a TBoDatum: a teacher code, two tri-state flags, the
 * maker and editor names with their times, paired From/To time values, and a remark. Values come
 * in through the property setters, the copy constructor, or one of three load paths: binary
 * SerializationInfo, positional XML, or a JSON Hashtable. Each load path has a matching save path
 * that uses the same keys or the same order. Clone builds its copy through the copy constructor.
 * When a field is added, each save/load pair must be kept aligned by key or by position.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Newtonsoft.Json.Linq;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResearchStaff 
{ 
	/// <summary>
    /// 教研室职工(TBrTeachingResearchStaff)
    /// </summary>
    [Serializable()]
    public class TBrTeachingResearchStaff : TBoDatum
    {
		#region Declarations

	    private string m_strTeacherCode;
	    /// <summary>
	    /// Tri-state flag; the default constructor starts it at Unknown rather than at a yes or no
	    /// value.
	    /// </summary>
	    private CoBooleanType m_IsDelete;
	    private CoBooleanType m_IsFail;
	    private string m_strMakeMan;
	    private DateTime m_MakeTime;
	    /// <summary>
	    /// The FromMakeTime/ToMakeTime and FromEditTime/ToEditTime pairs are never assigned by the
	    /// default constructor, so they start at default(DateTime), which equals DateTime.MinValue;
	    /// they are copied and serialized like every other field.
	    /// </summary>
	    private DateTime m_FromMakeTime;
	    private DateTime m_ToMakeTime;
	    private string m_strEditMan;
	    private DateTime m_EditTime;
	    private DateTime m_FromEditTime;
	    private DateTime m_ToEditTime;
	    private string m_strRemark;
    	
	    #endregion
    				
		#region Constructors

		/// <summary>
		///  构造函数
		/// </summary>
		public TBrTeachingResearchStaff() 
		{
		    // Strings start empty, not null, while MakeTime and EditTime start at
		    // DateTime.MinValue, the same value the untouched range fields get by default.
		    m_strTeacherCode = string.Empty;
		    m_IsDelete = CoBooleanType.Unknown;
		    m_IsFail = CoBooleanType.Unknown;
		    m_strMakeMan = string.Empty;
		    m_MakeTime = DateTime.MinValue;
		    m_strEditMan = string.Empty;
		    m_EditTime = DateTime.MinValue;
		    m_strRemark = string.Empty;
		}

		/// <summary>
		///  拷贝构造函数
		/// </summary>
		public TBrTeachingResearchStaff( TBrTeachingResearchStaff reference ) 
		{
		    // A null reference returns early, leaving every field at its language default: the
		    // strings stay null rather than empty, the flags hold the enum's zero value, and the
		    // times are DateTime.MinValue. In either case the base part is built by TBoDatum's
		    // parameterless constructor.
		    if ( reference == null ) return;
		    // Fields are read through the properties; strings are immutable and DateTime and enum
		    // values are copied by value, so for the fields declared here the new object shares no
		    // mutable state with the source.
		    m_strTeacherCode = reference.TeacherCode;
		    m_IsDelete = reference.IsDelete;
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
		/// 反序列化构造函数
		/// </summary>
		protected TBrTeachingResearchStaff( SerializationInfo info, StreamingContext context ) : base( info, context ) 
		{
		}

		#endregion
		#region Attributes

		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  T001 " is stored as "T001";
				// a null value throws NullReferenceException here instead of being stored.
				m_strTeacherCode = value.Trim();
			}
		}	
		
		/// <summary>
		/// Stored unchanged, including Unknown; no check ties it to IsFail.
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				m_IsDelete = value;
			}
		}	
		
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
		
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// Trimmed like TeacherCode; a null value throws.
				m_strMakeMan = value.Trim();
			}
		}	
		
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// No validation happens here: a From value later than its matching To value is accepted as
		/// given.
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
		
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// Trimmed like TeacherCode; a null value throws.
				m_strEditMan = value.Trim();
			}
		}	
		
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
		
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Trimmed like TeacherCode; a null value throws.
				m_strRemark = value.Trim();
			}
		}	
		

		#endregion
		#region Serialization

		/// <summary>
		///  扩展属性的反序列化
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context ) 
		{
            // Each key must match the name Serialize writes; SerializationInfo throws
            // SerializationException when a key is absent, so a stream missing any one of these
            // fields fails here.
            m_strTeacherCode = info.GetString("TeacherCode");
            // Enum values are read through GetValue and cast, because SerializationInfo has no
            // typed getter for CoBooleanType.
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
		///  扩展属性的序列化
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context ) 
		{
		    // Types are passed explicitly so Deserialize can read each value back with GetString,
		    // GetDateTime or GetValue of the same type.
		    info.AddValue( "TeacherCode", m_strTeacherCode, typeof(string) );
		    info.AddValue( "IsDelete", m_IsDelete, typeof(CoBooleanType) );
		    info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
		    info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
		    info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
		    info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
		    info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
		    info.AddValue( "EditMan", m_strEditMan, typeof(string) );
		    info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
		    info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
		    info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
		    info.AddValue( "Remark", m_strRemark, typeof(string) );
		}

		/// <summary>
		///  扩展属性的XML反序列化
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader ) 
		{
            // Values are read by position, not by name: each Deserialize call consumes the next
            // element from the reader, so the order here must match XmlSerialize exactly. Swapping
            // two string fields would swap their values silently, and swapping a string with a
            // DateTime would make deserialization throw.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)serializer.Deserialize(reader);
            // A new serializer is built for each field's type, and the next element must carry the
            // root name that a serializer for that type expects.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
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
		}
		
		/// <summary>
		///  扩展属性的XML序列化
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer ) 
		{
            // Writes twelve values as consecutive root elements in declaration order;
            // XmlDeserialize relies on this exact sequence.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTeacherCode);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsDelete);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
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
		}
		
		#endregion
		#region Implementations

		/// <summary>
		///  拷贝教研室职工。
		/// </summary>
		public override object Clone() 
		{
			// Delegates to the copy constructor, so the clone carries the fields declared here
			// plus whatever base state TBoDatum's parameterless constructor gives.
			return new TBrTeachingResearchStaff( this );
		} 

		/// <summary>
		///  保存 JSON 。
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element ) 
		{
            // Uses the same key names as the binary path; LoadFromJsonElement must read back these
            // exact keys.
            JsonSetString( element, "TeacherCode", m_strTeacherCode );
            JsonSetBooleanType( element, "IsDelete", m_IsDelete );
            JsonSetBooleanType( element, "IsFail", m_IsFail );
            JsonSetString( element, "MakeMan", m_strMakeMan );
            JsonSetDateTime( element, "MakeTime", m_MakeTime );
            JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            JsonSetString( element, "EditMan", m_strEditMan );
            JsonSetDateTime( element, "EditTime", m_EditTime );
            JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            JsonSetString( element, "Remark", m_strRemark );
		}
		
		/// <summary>
		///  读取 JSON 。
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element ) 
		{
            // Assigns the fields directly and bypasses the property setters, so strings loaded
            // here are not trimmed.
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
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

		#endregion
    }
}
