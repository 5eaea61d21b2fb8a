/*
 * Holds one record of fourteen fields, mostly codes and maker and editor audit data, on top of
 * TBoDatum. It converts that record to and from SerializationInfo, sequential XML and a JSON
 * Hashtable, and it can copy itself. Each conversion pair uses one shared list of key names. Keyed
 * paths need only matching names, but the XML pair also needs matching order. String properties
 * trim on assignment, while every loading path writes fields directly without trimming. Clone
 * delegates to the copy constructor, so whatever one copies, the other does too.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
	////////////////////////////////////////////////
	///<Summary>
	// 编班教师组课程表
	///</Summary>
	////////////////////////////////////////////////
	[Serializable]
	public class TBrPlacementTeacherGroupCourse : TBoDatum
	{
        private string m_strListCode;     // 编码    
        private string m_strTeacherGroupCode;     // 教师组编码    
        private string m_strCourseCode;     // 学科编码    
        private string m_strTeacherCode;     // 教师编码    
        private CoBooleanType m_IsFail;     // 是否失效    
        private string m_strMakeMan;     // 生成人    
        private DateTime m_MakeTime;     // 生成时间    
        /// <summary>
        /// The From/To bounds get no assignment in the parameterless constructor and stay at
        /// default(DateTime), which equals the DateTime.MinValue given to MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;     // 生成时间从    
        private DateTime m_ToMakeTime;     // 生成时间到    
        private string m_strEditMan;     // 编辑人    
        private DateTime m_EditTime;     // 编辑时间    
        private DateTime m_FromEditTime;     // 编辑时间从    
        private DateTime m_ToEditTime;     // 编辑时间到    
        private string m_strRemark;     // 备注    
		//////////////////////////////////////////////////////////////////////////
		// 构造方法
		//////////////////////////////////////////////////////////////////////////
		public TBrPlacementTeacherGroupCourse() : base()
		{
            // Every string starts empty and IsFail starts Unknown, so a new object can be
            // serialized before any property is set.
            m_strListCode = string.Empty;   
            m_strTeacherGroupCode = string.Empty;   
            m_strCourseCode = string.Empty;   
            m_strTeacherCode = string.Empty;   
            m_IsFail = CoBooleanType.Unknown;   
            m_strMakeMan = string.Empty;   
            m_MakeTime = DateTime.MinValue;   
            m_strEditMan = string.Empty;   
            m_EditTime = DateTime.MinValue;   
            m_strRemark = string.Empty;   
		}

		/// <summary>
		/// The base is built with its parameterless constructor, not from reference, so only the
		/// fourteen fields below carry over into the new object.
		/// </summary>
		public TBrPlacementTeacherGroupCourse( TBrPlacementTeacherGroupCourse reference ) : base()
		{
			
            // A null reference skips all copying, leaving the string fields null and the DateTime
            // fields at MinValue.
            if( reference == null ) return;
            // Copying goes through the getters, which return stored values untouched, so untrimmed
            // strings loaded by a deserializer stay untrimmed in the copy.
            m_strListCode = reference.ListCode;   
            m_strTeacherGroupCode = reference.TeacherGroupCode;   
            m_strCourseCode = reference.CourseCode;   
            m_strTeacherCode = reference.TeacherCode;   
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
		/// Nothing is assigned here directly. The fourteen fields are read by the Deserialize
		/// override, from the same keys Serialize writes.
		/// </summary>
		protected TBrPlacementTeacherGroupCourse( SerializationInfo info, StreamingContext context ) : base(info,context)
		{}

		
		//////////////////////////////////////////////////////////////////////////
		// 属性
		//////////////////////////////////////////////////////////////////////////
		public string ListCode
		{
			get { return m_strListCode; }
			// The value is trimmed before it is stored, so " G01 " becomes "G01". A null value
			// throws NullReferenceException because Trim is called on it. Fields filled by
			// deserialization or by LoadFromJsonElement bypass this setter and are not trimmed.
			set { m_strListCode = value.Trim(); }
		}

		
		public string TeacherGroupCode      // 教师组
		{
			get { return m_strTeacherGroupCode; }
			set { m_strTeacherGroupCode = value.Trim(); }
		}

		
		public string CourseCode      // 学科
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		
		public string TeacherCode      // 教师
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}

		
		public CoBooleanType IsFail      // 是否失效
		{
			get { return m_IsFail; }
			// Non-string values are stored exactly as given, including Unknown.
			set { m_IsFail = value; }
		}

		
		public string MakeMan      // 生成人
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		
		public DateTime MakeTime      // 生成时间
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		
		public DateTime FromMakeTime      // 生成时间从
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		
		public DateTime ToMakeTime      // 生成时间到
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		
		public string EditMan      // 编辑人
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		
		public DateTime EditTime      // 编辑时间
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		
		public DateTime FromEditTime      // 编辑时间从
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		
		public DateTime ToEditTime      // 编辑时间到
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		
		public string Remark      // 备注
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		
		//////////////////////////////////////////////////////////////////////////
		// 方法
		//////////////////////////////////////////////////////////////////////////
		protected override void Deserialize( SerializationInfo info , StreamingContext context )
		{
			
            // Lookup in SerializationInfo is by name, so order here is free, but every name must
            // equal the key Serialize used. A missing name throws SerializationException.
            m_strListCode = info.GetString( "ListCode" );  
            m_strTeacherGroupCode = info.GetString( "TeacherGroupCode" );  
            m_strCourseCode = info.GetString( "CourseCode" );  
            m_strTeacherCode = info.GetString( "TeacherCode" );  
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail" ,typeof(CoBooleanType) );  
            m_strMakeMan = info.GetString( "MakeMan" );  
            m_MakeTime = info.GetDateTime( "MakeTime" );  
            m_FromMakeTime = info.GetDateTime( "FromMakeTime" );  
            m_ToMakeTime = info.GetDateTime( "ToMakeTime" );  
            m_strEditMan = info.GetString( "EditMan" );  
            m_EditTime = info.GetDateTime( "EditTime" );  
            m_FromEditTime = info.GetDateTime( "FromEditTime" );  
            m_ToEditTime = info.GetDateTime( "ToEditTime" );  
            m_strRemark = info.GetString( "Remark" );  
		}

		protected override void Serialize( SerializationInfo info , StreamingContext context )
		{
			
			// The third argument records the declared type of each stored value. These names must
			// match the keys read in Deserialize.
			info.AddValue( "ListCode" , m_strListCode , typeof(string) );
			info.AddValue( "TeacherGroupCode" , m_strTeacherGroupCode , typeof(string) );
			info.AddValue( "CourseCode" , m_strCourseCode , typeof(string) );
			info.AddValue( "TeacherCode" , m_strTeacherCode , typeof(string) );
			info.AddValue( "IsFail" , m_IsFail , typeof(CoBooleanType) );
			info.AddValue( "MakeMan" , m_strMakeMan , typeof(string) );
			info.AddValue( "MakeTime" , m_MakeTime , typeof(DateTime) );
			info.AddValue( "FromMakeTime" , m_FromMakeTime , typeof(DateTime) );
			info.AddValue( "ToMakeTime" , m_ToMakeTime , typeof(DateTime) );
			info.AddValue( "EditMan" , m_strEditMan , typeof(string) );
			info.AddValue( "EditTime" , m_EditTime , typeof(DateTime) );
			info.AddValue( "FromEditTime" , m_FromEditTime , typeof(DateTime) );
			info.AddValue( "ToEditTime" , m_ToEditTime , typeof(DateTime) );
			info.AddValue( "Remark" , m_strRemark , typeof(string) );
		}

		/// <summary>
		/// Elements are consumed one after another with no names to match them to fields. Fields
		/// must be read in the exact order XmlSerialize writes them. A mismatch in order or type
		/// makes XmlSerializer.Deserialize throw InvalidOperationException partway through, leaving
		/// the earlier fields already overwritten.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer  serializer ;
			
            // A fresh serializer per field, typed to that field, decides which element it accepts
            // next from the reader.
            serializer = new XmlSerializer(typeof(string));
            m_strListCode = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherGroupCode = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCourseCode = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTeacherCode = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = ( string)serializer.Deserialize(reader);
		}

		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer  serializer ;
			
            // The fields are written as a plain sequence of elements. Adding a field means
            // inserting it at the same position here and in XmlDeserialize.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strListCode);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strTeacherGroupCode);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strCourseCode);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strTeacherCode);;
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer,m_IsFail);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strMakeMan);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_MakeTime);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_FromMakeTime);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_ToMakeTime);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strEditMan);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_EditTime);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_FromEditTime);;
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer,m_ToEditTime);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRemark);;
		}

		public override Object Clone()
		{
			// The copy constructor does all the work, so Clone copies the fourteen fields and
			// nothing from TBoDatum.
			return new TBrPlacementTeacherGroupCourse( this );
		}
		
		protected override void SaveToJsonElement( System.Collections.Hashtable element )
		{
			// The Hashtable keys reuse the serialization names. Each value goes through the base
			// helper for its type: string, boolean type or DateTime.
			JsonSetString( element , "ListCode" , m_strListCode );
			JsonSetString( element , "TeacherGroupCode" , m_strTeacherGroupCode );
			JsonSetString( element , "CourseCode" , m_strCourseCode );
			JsonSetString( element , "TeacherCode" , m_strTeacherCode );
			JsonSetBooleanType( element , "IsFail" , m_IsFail );
			JsonSetString( element , "MakeMan" , m_strMakeMan );
			JsonSetDateTime( element , "MakeTime" , m_MakeTime );
			JsonSetDateTime( element , "FromMakeTime" , m_FromMakeTime );
			JsonSetDateTime( element , "ToMakeTime" , m_ToMakeTime );
			JsonSetString( element , "EditMan" , m_strEditMan );
			JsonSetDateTime( element , "EditTime" , m_EditTime );
			JsonSetDateTime( element , "FromEditTime" , m_FromEditTime );
			JsonSetDateTime( element , "ToEditTime" , m_ToEditTime );
			JsonSetString( element , "Remark" , m_strRemark );
		}

		protected override void LoadFromJsonElement( System.Collections.Hashtable element )
		{
			// Loading mirrors SaveToJsonElement key for key and helper for helper. The fields are
			// assigned directly, so no trimming happens on this path.
			m_strListCode = JsonGetString( element , "ListCode" );
			m_strTeacherGroupCode = JsonGetString( element , "TeacherGroupCode" );
			m_strCourseCode = JsonGetString( element , "CourseCode" );
			m_strTeacherCode = JsonGetString( element , "TeacherCode" );
			m_IsFail = JsonGetBooleanType( element , "IsFail" );
			m_strMakeMan = JsonGetString( element , "MakeMan" );
			m_MakeTime = JsonGetDateTime( element , "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element , "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element , "ToMakeTime" );
			m_strEditMan = JsonGetString( element , "EditMan" );
			m_EditTime = JsonGetDateTime( element , "EditTime" );
			m_FromEditTime = JsonGetDateTime( element , "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element , "ToEditTime" );
			m_strRemark = JsonGetString( element , "Remark" );
		}
		
	}
}
