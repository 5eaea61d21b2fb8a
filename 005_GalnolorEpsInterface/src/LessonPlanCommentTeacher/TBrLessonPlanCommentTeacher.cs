/*
 * Represents one lesson-plan comment-teacher record on TBoDatum with thirteen private fields:
 * three code strings, a CoBooleanType flag, maker and editor names and times, From/To date pairs
 * and a remark. Each field is exposed through a property, and the string setters trim. The same
 * set of fields moves through the copy constructor, Clone, SerializationInfo keys, a positional
 * XML sequence and a Hashtable used for JSON. Every load path skips the setters, so trimming
 * applies only to values assigned through properties.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Galnolor.CoDatabase	;
using Galnolor.CoBusiness	;

namespace Galnolor.EpsInterface.LessonPlanCommentTeacher
{
	/// <summary>
	/// [Serializable] lets the runtime formatter accept the type; the Serialize and Deserialize
	/// overrides below store each field under its own key.
	/// </summary>
	[Serializable] public class TBrLessonPlanCommentTeacher : TBoDatum
	{
		/// <summary>
		/// One of three code strings that are trimmed on set; they start empty in the parameterless
		/// constructor.
		/// </summary>
		private string		    m_strCommentTeacherCode	;
		private string		    m_strCommentCode		;
		private string		    m_strTeacherCode		;
		/// <summary>
		/// Starts as CoBooleanType.Unknown; the setter stores any value without checking it.
		/// </summary>
		private CoBooleanType   m_IsFail				;
		private string		    m_strMakeMan			;
		private DateTime	    m_MakeTime				;
		/// <summary>
		/// The From/To pairs are not set by the parameterless constructor, so they equal
		/// DateTime.MinValue, the default DateTime, until assigned, which matches the explicit
		/// start value of MakeTime and EditTime.
		/// </summary>
		private DateTime	    m_FromMakeTime			;
		private DateTime	    m_ToMakeTime			;
		private string		    m_strEditMan			;
		private DateTime	    m_EditTime				;
		private DateTime	    m_FromEditTime			;
		private DateTime	    m_ToEditTime			;
		private string		    m_strRemark				;

		/// <summary>
		/// Strings start as String.Empty rather than null, so reads and comparisons on a fresh
		/// record need no null check.
		/// </summary>
		public TBrLessonPlanCommentTeacher()
			:base()
		{
			m_strCommentTeacherCode	= System.String.Empty;
			m_strCommentCode		= System.String.Empty;
			m_strTeacherCode		= System.String.Empty;
			m_IsFail				= CoBooleanType.Unknown;
			m_strMakeMan			= System.String.Empty;
			m_MakeTime				= System.DateTime.MinValue;
			m_strEditMan			= System.String.Empty;
			m_EditTime				= System.DateTime.MinValue;
			m_strRemark				= System.String.Empty;
		}
		/// <summary>
		/// Copies the thirteen fields through the source's getters. Strings are immutable and
		/// DateTime is a value type, so later changes to either object do not affect the other
		/// through these fields. The base part comes from base(), not from the source.
		/// </summary>
		public TBrLessonPlanCommentTeacher(TBrLessonPlanCommentTeacher reference)
			:base()
		{
			// A null source leaves every field at its CLR default: strings are null, not the
			// String.Empty the parameterless constructor gives.
			if(reference == null)
				return;
			
			m_strCommentTeacherCode	= reference.CommentTeacherCode;
			m_strCommentCode		= reference.CommentCode;
			m_strTeacherCode		= reference.TeacherCode;
			m_IsFail				= reference.IsFail;
			m_strMakeMan			= reference.MakeMan;
			m_MakeTime				= reference.MakeTime;
			m_FromMakeTime			= reference.FromMakeTime;
			m_ToMakeTime			= reference.ToMakeTime;
			m_strEditMan			= reference.EditMan;
			m_EditTime				= reference.EditTime;
			m_FromEditTime			= reference.FromEditTime;
			m_ToEditTime			= reference.ToEditTime;
			m_strRemark				= reference.Remark;
		}
		/// <summary>
		/// Only forwards info and context to the TBoDatum constructor; this body assigns no field.
		/// </summary>
		protected TBrLessonPlanCommentTeacher(SerializationInfo info, StreamingContext context):base(info, context)
		{

		}
		public	string		CommentTeacherCode
		{
			// Trim runs on each string setter, so "T02 " becomes "T02"; a null value throws
			// NullReferenceException before anything is stored.
			set {m_strCommentTeacherCode	= value.Trim();}
			get {return m_strCommentTeacherCode;			} 
		}
		public	string		CommentCode
		{
			set {m_strCommentCode		= value.Trim();}
			get {return m_strCommentCode;			} 
		}
		public	string		TeacherCode
		{
			set {m_strTeacherCode		= value.Trim();}
			get {return m_strTeacherCode;			} 
		}
		/// <summary>
		/// Non-string properties keep the value as passed.
		/// </summary>
		public	CoBooleanType	IsFail
		{
			set {m_IsFail				= value;}
			get {return m_IsFail;					}
		}
		public	string		MakeMan
		{
			set {m_strMakeMan			= value.Trim();}
			get {return m_strMakeMan;				}
		}
		public	DateTime	MakeTime
		{
			set {m_MakeTime				= value;}
			get {return m_MakeTime;					}
		}
		public	DateTime	FromMakeTime
		{
			set {m_FromMakeTime			= value;}
			get {return m_FromMakeTime;				}
		}
		public	DateTime	ToMakeTime
		{
			set {m_ToMakeTime			= value;}
			get {return m_ToMakeTime;				}
		}
		public	string		EditMan
		{
			set {m_strEditMan			= value.Trim();}
			get {return m_strEditMan;				}
		}
		public	DateTime	EditTime
		{
			set {m_EditTime				= value;}
			get {return m_EditTime;					}
		}
		public	DateTime	FromEditTime
		{
			set {m_FromEditTime			= value;}
			get {return m_FromEditTime;				}
		}
		public	DateTime	ToEditTime
		{
			set {m_ToEditTime			= value;}
			get {return m_ToEditTime;				}
		}
		public	string		Remark
		{
			set {m_strRemark			= value.Trim();}
			get {return m_strRemark;				}
		}
		/// <summary>
		/// Each key must match one written by Serialize. A missing key makes GetString, GetValue or
		/// GetDateTime throw SerializationException, so renaming a key in only one place breaks
		/// data already saved.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strCommentTeacherCode	= info.GetString("CommentTeacherCode");
			m_strCommentCode		= info.GetString("CommentCode");
			m_strTeacherCode		= info.GetString("TeacherCode");
			// GetValue yields object, hence the cast; its Type argument matches the one passed to
			// AddValue in Serialize.
			m_IsFail				= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan			= info.GetString("MakeMan");
			m_MakeTime				= info.GetDateTime("MakeTime") ;
			m_FromMakeTime			= info.GetDateTime("FromMakeTime") ;
			m_ToMakeTime			= info.GetDateTime("ToMakeTime") ;
			m_strEditMan			= info.GetString("EditMan");
			m_EditTime				= info.GetDateTime("EditTime") ;
			m_FromEditTime			= info.GetDateTime("FromEditTime") ;
			m_ToEditTime			= info.GetDateTime("ToEditTime") ;
			m_strRemark				= info.GetString("Remark");
		}
		/// <summary>
		/// Entries are found by name on the way back, so the order of these calls is free, unlike
		/// the XML sequence.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{

			info.AddValue("CommentTeacherCode", m_strCommentTeacherCode, typeof(string));
			info.AddValue("CommentCode", m_strCommentCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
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
		/// Reading is positional: each new XmlSerializer consumes the next element, so this list
		/// must follow the exact order and types written by XmlSerialize. Adding, removing or
		/// moving one field in only one of the two methods misaligns every later value.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = null;
	
			serializer = new XmlSerializer(typeof(string));
			// Assigned to the field directly, so an untrimmed value in the XML stays untrimmed.
			m_strCommentTeacherCode	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strCommentCode	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail	= (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strEditMan	= (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime	= (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strRemark	= (string)serializer.Deserialize(reader);
	
		}
		/// <summary>
		/// Emits thirteen consecutive elements with no field names and no enclosing element;
		/// XmlDeserialize reads them back in this order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = null;
	
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentTeacherCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);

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
		/// <summary>
		/// Builds the clone through the copy constructor, so it receives the fields this class
		/// declares.
		/// </summary>
		public override object Clone()
		{
			return new TBrLessonPlanCommentTeacher(this)		;
		}
		#region		Json序列化处理
		/// <summary>
		/// Writes every field into the Hashtable through a typed JsonSet helper, using the same
		/// names as the SerializationInfo keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"CommentTeacherCode",m_strCommentTeacherCode);
			JsonSetString(element,"CommentCode",m_strCommentCode);
			JsonSetString(element,"TeacherCode",m_strTeacherCode);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}
		/// <summary>
		/// Counterpart of SaveToJsonElement; each key read here has to equal the one written there
		/// for that field to come back.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strCommentTeacherCode=JsonGetString(element,"CommentTeacherCode");
			m_strCommentCode=JsonGetString(element,"CommentCode");
			m_strTeacherCode=JsonGetString(element,"TeacherCode");
			m_IsFail=JsonGetBooleanType(element,"IsFail");
			m_strMakeMan=JsonGetString(element,"MakeMan");
			m_MakeTime=JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan=JsonGetString(element,"EditMan");
			m_EditTime=JsonGetDateTime(element,"EditTime");
			m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
			m_strRemark=JsonGetString(element,"Remark");
		}
		#endregion

	}
} 
