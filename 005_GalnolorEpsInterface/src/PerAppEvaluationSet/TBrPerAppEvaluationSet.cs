/*
 * Holds one configuration record of fifteen fields on top of TBoDatum and moves it between four
 * forms: a SerializationInfo bag, a run of XML elements, a JSON Hashtable, and a copy made by
 * Clone. Every one of these paths handles the same fields under the same key names. A field added
 * to one path therefore has to be added to the others, with the same key, or the forms drift
 * apart. String setters trim what they are given; every other setter stores its value unchanged.
 * Clone builds its result through the copy constructor, which reads the source through its
 * getters.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
	////////////////////////////////////////////////
	///<Summary>
	// 干部绩效考核配置表
	///</Summary>
	////////////////////////////////////////////////
	[Serializable]
	public class TBrPerAppEvaluationSet : TBoDatum
	{
        private string m_strEvluationSetID;     // 绩效考核指标配置ID    
        private string m_strSchoolCode;     // 组织机构    
        private CoEnumerateInteger m_ModelCode;     // 考核模式    
        private CoEnumerateInteger m_EvaluationDuty;     // 账号所属类型    
        private string m_strEvaluationMan;     // 考核人    
        private CoBooleanType m_IsFail;     // 是否失效    
        private string m_strMakeMan;     // 生成人    
        private DateTime m_MakeTime;     // 生成时间    
        /// <summary>
        /// The two From/To pairs are never assigned in the parameterless constructor, so they keep
        /// default(DateTime), which is the same value as DateTime.MinValue, the value MakeTime and
        /// EditTime are given explicitly.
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
		public TBrPerAppEvaluationSet() : base()
		{
            // Strings start as empty rather than null and the coded fields start as Unknown, so a
            // fresh object already has a value in every field that the serializers below write
            // out.
            m_strEvluationSetID = string.Empty;   
            m_strSchoolCode = string.Empty;   
            m_ModelCode = CoEnumerateInteger.Unknown;   
            m_EvaluationDuty = CoEnumerateInteger.Unknown;   
            m_strEvaluationMan = string.Empty;   
            m_IsFail = CoBooleanType.Unknown;   
            m_strMakeMan = string.Empty;   
            m_MakeTime = DateTime.MinValue;   
            m_strEditMan = string.Empty;   
            m_EditTime = DateTime.MinValue;   
            m_strRemark = string.Empty;   
		}

		/// <summary>
		/// This calls the parameterless base constructor rather than passing reference on, so
		/// whatever state TBoDatum holds is not taken from reference; only the fifteen fields of
		/// this class are copied.
		/// </summary>
		public TBrPerAppEvaluationSet( TBrPerAppEvaluationSet reference ) : base()
		{
			
            // With a null reference every field keeps its language default, so strings are null
            // here, unlike the empty strings set by the parameterless constructor.
            if( reference == null ) return;
            // The getters return the fields as stored, so values are copied verbatim and are not
            // trimmed a second time.
            m_strEvluationSetID = reference.EvluationSetID;   
            m_strSchoolCode = reference.SchoolCode;   
            m_ModelCode = reference.ModelCode;   
            m_EvaluationDuty = reference.EvaluationDuty;   
            m_strEvaluationMan = reference.EvaluationMan;   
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
		/// The body is empty, so this constructor sets none of the fifteen fields itself;
		/// Deserialize below is the override that reads them from the same SerializationInfo keys.
		/// </summary>
		protected TBrPerAppEvaluationSet( SerializationInfo info, StreamingContext context ) : base(info,context)
		{}

		
		//////////////////////////////////////////////////////////////////////////
		// 属性
		//////////////////////////////////////////////////////////////////////////
		public string EvluationSetID      // 绩效考核指标配置ID
		{
			get { return m_strEvluationSetID; }
			// Trim runs only here. For example, " E001 " is stored as "E001". Assigning null
			// throws NullReferenceException, because Trim is called on the value. The copy
			// constructor, Deserialize, XmlDeserialize and LoadFromJsonElement all write the field
			// directly, so a value loaded with surrounding spaces keeps them.
			set { m_strEvluationSetID = value.Trim(); }
		}

		
		public string SchoolCode      // 组织机构
		{
			get { return m_strSchoolCode; }
			set { m_strSchoolCode = value.Trim(); }
		}

		
		public CoEnumerateInteger ModelCode      // 考核模式
		{
			get { return m_ModelCode; }
			// Non-string setters do no trimming or checking, and Unknown is accepted like any
			// other value.
			set { m_ModelCode = value; }
		}

		
		public CoEnumerateInteger EvaluationDuty      // 账号所属类型
		{
			get { return m_EvaluationDuty; }
			set { m_EvaluationDuty = value; }
		}

		
		public string EvaluationMan      // 考核人
		{
			get { return m_strEvaluationMan; }
			set { m_strEvaluationMan = value.Trim(); }
		}

		
		public CoBooleanType IsFail      // 是否失效
		{
			get { return m_IsFail; }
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
			
            // SerializationInfo looks values up by name, so the order of these lines does not
            // matter, but each key must match the one Serialize writes. A key absent from info
            // makes the Get call throw SerializationException.
            m_strEvluationSetID = info.GetString( "EvluationSetID" );  
            m_strSchoolCode = info.GetString( "SchoolCode" );  
            m_ModelCode = (CoEnumerateInteger)info.GetValue( "ModelCode" ,typeof(CoEnumerateInteger) );  
            m_EvaluationDuty = (CoEnumerateInteger)info.GetValue( "EvaluationDuty" ,typeof(CoEnumerateInteger) );  
            m_strEvaluationMan = info.GetString( "EvaluationMan" );  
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
			
			// Each key string here is the contract with Deserialize above, and renaming one on
			// only one side breaks reading of data written with the other name.
			info.AddValue( "EvluationSetID" , m_strEvluationSetID , typeof(string) );
			info.AddValue( "SchoolCode" , m_strSchoolCode , typeof(string) );
			info.AddValue( "ModelCode" , m_ModelCode , typeof(CoEnumerateInteger) );
			info.AddValue( "EvaluationDuty" , m_EvaluationDuty , typeof(CoEnumerateInteger) );
			info.AddValue( "EvaluationMan" , m_strEvaluationMan , typeof(string) );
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
		/// Unlike the SerializationInfo path, the XML is read strictly in sequence with no keys.
		/// Fields must come in exactly the order XmlSerialize writes them. If two lines are
		/// swapped, a serializer meets an element of the wrong type, and XmlSerializer.Deserialize
		/// throws InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer  serializer ;
			
            // A new XmlSerializer is built for each field. Its type argument fixes which root
            // element it expects, for example string for the string fields and dateTime for the
            // DateTime ones.
            serializer = new XmlSerializer(typeof(string));
            m_strEvluationSetID = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSchoolCode = ( string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ModelCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_EvaluationDuty = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEvaluationMan = ( string)serializer.Deserialize(reader);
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
			
            // Each call writes one element for one field. The order of these pairs is the order
            // XmlDeserialize reads them back, so both methods must change together.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strEvluationSetID);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strSchoolCode);;
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer,m_ModelCode);;
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer,m_EvaluationDuty);;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strEvaluationMan);;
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
			// The clone comes entirely from the copy constructor, so it carries the fifteen fields
			// but not base-class state.
			return new TBrPerAppEvaluationSet( this );
		}
		
		/// <summary>
		/// The JSON keys are the same names used by Serialize. How each value is encoded is left to
		/// the inherited JsonSet helpers, chosen by field type.
		/// </summary>
		protected override void SaveToJsonElement( System.Collections.Hashtable element )
		{
			JsonSetString( element , "EvluationSetID" , m_strEvluationSetID );
			JsonSetString( element , "SchoolCode" , m_strSchoolCode );
			JsonSetEnumerateInteger( element , "ModelCode" , m_ModelCode );
			JsonSetEnumerateInteger( element , "EvaluationDuty" , m_EvaluationDuty );
			JsonSetString( element , "EvaluationMan" , m_strEvaluationMan );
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
			// Each field is read back with the JsonGet helper that matches the JsonSet helper used
			// for it when saving. A key renamed here must also be renamed in SaveToJsonElement.
			m_strEvluationSetID = JsonGetString( element , "EvluationSetID" );
			m_strSchoolCode = JsonGetString( element , "SchoolCode" );
			m_ModelCode = JsonGetEnumerateInteger( element , "ModelCode" );
			m_EvaluationDuty = JsonGetEnumerateInteger( element , "EvaluationDuty" );
			m_strEvaluationMan = JsonGetString( element , "EvaluationMan" );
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
