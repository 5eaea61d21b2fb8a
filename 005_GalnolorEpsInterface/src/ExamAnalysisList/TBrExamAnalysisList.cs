/*
 * Holds one exam analysis list record as private fields behind public properties. It moves that
 * record through three representations: named SerializationInfo values, a run of XML elements, and
 * a JSON-style Hashtable. It also copies the record through Clone. Each representation has a pair
 * of TBoDatum overrides that must stay in step: the same keys in the named formats, and the same
 * field order in the XML pair. The string setters trim their input, but every loader assigns
 * fields directly, so loaded text does not pass through that trimming.
 */
using System; 
using System.Xml;
using System.Data;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamAnalysisList
{
	/// <summary>
	/// The attribute lets the runtime serialization formatters accept instances; the class adds
	/// nothing beyond the record fields, their properties and the TBoDatum overrides.
	/// </summary>
	[Serializable]
	public class TBrExamAnalysisList : TBoDatum
	{
		private string m_strListCode;//阅卷列表编码
		private string m_strAnalysisCode;//分析报告编码
		private int m_nTemplateNumber;//模板编号
		private string m_strTitle;//标题
		/// <summary>
		/// Stored as a plain int; this class neither checks nor names the allowed values.
		/// </summary>
		private int m_nType;//类型
		private string m_strResourceCode;//资源编码
		private string m_strResourceTitle;//资源标题
		private string m_strResourceAddress;//资源路径
		private string m_strGradeID;//年级ID
		private string m_strSubjectCode;//科目编码
		private string m_strExamCode;//考试编码
		private string m_strTeacherCode;//教师编码
		private string m_strInComment;//内部简介
		private int m_nState;//状态
		/// <summary>
		/// Uses CoBooleanType rather than bool, so the flag can hold Unknown, which is its starting
		/// value in the parameterless constructor.
		/// </summary>
		private CoBooleanType m_IsDelete;//是否删除
		private CoBooleanType m_IsFail;//失败标志
		private string m_strMakeMan;//制作人
		private DateTime m_MakeTime;//制作时间
		private DateTime m_FromMakeTime;//制作时间
		private DateTime m_ToMakeTime;//制作时间
		private string m_strEditMan;//编辑人
		private DateTime m_EditTime;//编辑时间
		private DateTime m_FromEditTime;//编辑时间
		private DateTime m_ToEditTime;//编辑时间
		private string m_strRemark;//备注

		/// <summary>
		/// Text fields start as empty strings rather than null. The integer fields start at
		/// Int32.MinValue and the flags at Unknown, rather than 0 or a definite value, so a 0 that
		/// a caller sets stays distinguishable from the starting value.
		/// </summary>
		public TBrExamAnalysisList()
		{
			m_strListCode 									= String.Empty;
			m_strAnalysisCode 								= String.Empty;
			m_nTemplateNumber 								= Int32.MinValue;
			m_strTitle 										= String.Empty;
			m_nType 										= Int32.MinValue;
			m_strResourceCode 								= String.Empty;
			m_strResourceTitle 								= String.Empty;
			m_strResourceAddress 							= String.Empty;
			m_strGradeID 									= String.Empty;
			m_strSubjectCode 								= String.Empty;
			m_strExamCode 									= String.Empty;
			m_strTeacherCode 								= String.Empty;
			m_strInComment 									= String.Empty;
			m_nState 										= Int32.MinValue;
			m_IsDelete 										= CoBooleanType.Unknown;
			m_IsFail 										= CoBooleanType.Unknown;
			m_strMakeMan 									= String.Empty;
			// Only MakeTime and EditTime are assigned here; the four From/To time fields are left
			// at default(DateTime), which is the same value as DateTime.MinValue.
			m_MakeTime 										= DateTime.MinValue;
			m_strEditMan 									= String.Empty;
			m_EditTime 										= DateTime.MinValue;
			m_strRemark 									= String.Empty;
		}

		/// <summary>
		/// Copies every field from another instance by reading its public getters; since strings
		/// are immutable, sharing them leaves the two objects independent as far as these fields
		/// go.
		/// </summary>
		public TBrExamAnalysisList(TBrExamAnalysisList reference)
		{
			// With a null argument the constructor returns at once, and the fields keep their
			// language defaults: null strings and zero integers, not the empty strings and
			// Int32.MinValue that the parameterless constructor assigns.
			if (reference == null) return;
			// Fields are assigned directly rather than through the setters, so a null string in
			// the source is copied as null instead of throwing inside Trim.
			m_strListCode 									= reference.ListCode;
			m_strAnalysisCode 								= reference.AnalysisCode;
			m_nTemplateNumber 								= reference.TemplateNumber;
			m_strTitle 										= reference.Title;
			m_nType 										= reference.Type;
			m_strResourceCode 								= reference.ResourceCode;
			m_strResourceTitle 								= reference.ResourceTitle;
			m_strResourceAddress 							= reference.ResourceAddress;
			m_strGradeID 									= reference.GradeID;
			m_strSubjectCode 								= reference.SubjectCode;
			m_strExamCode 									= reference.ExamCode;
			m_strTeacherCode 								= reference.TeacherCode;
			m_strInComment 									= reference.InComment;
			m_nState 										= reference.State;
			m_IsDelete 										= reference.IsDelete;
			m_IsFail 										= reference.IsFail;
			m_strMakeMan 									= reference.MakeMan;
			m_MakeTime 										= reference.MakeTime;
			m_FromMakeTime 									= reference.FromMakeTime;
			m_ToMakeTime 									= reference.ToMakeTime;
			m_strEditMan 									= reference.EditMan;
			m_EditTime 										= reference.EditTime;
			m_FromEditTime 									= reference.FromEditTime;
			m_ToEditTime 									= reference.ToEditTime;
			m_strRemark 									= reference.Remark;
		}		

		/// <summary>
		/// Hands info and context to the TBoDatum constructor and assigns no field itself; any
		/// restoring of fields during this path has to happen in the base class.
		/// </summary>
		protected TBrExamAnalysisList(SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		/// <summary>
		/// Like every string property here, the setter trims leading and trailing white space, so "
		/// A01 " is stored as "A01"; assigning null throws a NullReferenceException from the Trim
		/// call.
		/// </summary>
		public string ListCode
		{
			get { return m_strListCode; }
			set { m_strListCode = value.Trim(); }
		}		
		public string AnalysisCode
		{
			get { return m_strAnalysisCode; }
			set { m_strAnalysisCode = value.Trim(); }
		}		
		/// <summary>
		/// The integer, DateTime and CoBooleanType properties store the value unchanged, with no
		/// range check, so any int including Int32.MinValue is accepted.
		/// </summary>
		public int TemplateNumber
		{
			get { return m_nTemplateNumber; }
			set { m_nTemplateNumber = value; }
		}		
		public string Title
		{
			get { return m_strTitle; }
			set { m_strTitle = value.Trim(); }
		}		
		public int Type
		{
			get { return m_nType; }
			set { m_nType = value; }
		}		
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			set { m_strResourceCode = value.Trim(); }
		}		
		public string ResourceTitle
		{
			get { return m_strResourceTitle; }
			set { m_strResourceTitle = value.Trim(); }
		}		
		public string ResourceAddress
		{
			get { return m_strResourceAddress; }
			set { m_strResourceAddress = value.Trim(); }
		}		
		public string GradeID
		{
			get { return m_strGradeID; }
			set { m_strGradeID = value.Trim(); }
		}		
		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}		
		public string ExamCode
		{
			get { return m_strExamCode; }
			set { m_strExamCode = value.Trim(); }
		}		
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}		
		public string InComment
		{
			get { return m_strInComment; }
			set { m_strInComment = value.Trim(); }
		}		
		public int State
		{
			get { return m_nState; }
			set { m_nState = value; }
		}		
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}		
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}		
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}		
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}		
		/// <summary>
		/// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime below, are plain stored
		/// values; nothing in this class compares them with each other or with MakeTime.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}		
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}		
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}		
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}		
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}		
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}		
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}		

		/// <summary>
		/// Reads each field under the key that Serialize writes, straight into the field, so the
		/// trimming setters are skipped. A key present on only one side, for example after renaming
		/// it in Serialize alone, makes the SerializationInfo getter throw.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode 									= info.GetString( "ListCode" );			
			m_strAnalysisCode 								= info.GetString( "AnalysisCode" );			
			// GetInt32 matches a value added with typeof(int); changing a field's type means
			// changing both this read and the matching AddValue call.
			m_nTemplateNumber 								= info.GetInt32( "TemplateNumber" );			
			m_strTitle 										= info.GetString( "Title" );			
			m_nType 										= info.GetInt32( "Type" );			
			m_strResourceCode 								= info.GetString( "ResourceCode" );			
			m_strResourceTitle 								= info.GetString( "ResourceTitle" );			
			m_strResourceAddress 							= info.GetString( "ResourceAddress" );			
			m_strGradeID 									= info.GetString( "GradeID" );			
			m_strSubjectCode 								= info.GetString( "SubjectCode" );			
			m_strExamCode 									= info.GetString( "ExamCode" );			
			m_strTeacherCode 								= info.GetString( "TeacherCode" );			
			m_strInComment 									= info.GetString( "InComment" );			
			m_nState 										= info.GetInt32( "State" );			
			// SerializationInfo has no typed getter for enums, so GetValue is called with the
			// enum's Type and the boxed result is cast back to CoBooleanType.
			m_IsDelete 										= ( CoBooleanType )info.GetValue( "IsDelete", typeof( CoBooleanType ) );
			m_IsFail 										= ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
			m_strMakeMan 									= info.GetString( "MakeMan" );			
			m_MakeTime 										= info.GetDateTime( "MakeTime" );			
			m_FromMakeTime 									= info.GetDateTime( "FromMakeTime" );			
			m_ToMakeTime 									= info.GetDateTime( "ToMakeTime" );			
			m_strEditMan 									= info.GetString( "EditMan" );			
			m_EditTime 										= info.GetDateTime( "EditTime" );			
			m_FromEditTime 									= info.GetDateTime( "FromEditTime" );			
			m_ToEditTime 									= info.GetDateTime( "ToEditTime" );			
			m_strRemark 									= info.GetString( "Remark" );			
		}

		/// <summary>
		/// Writes all twenty-five fields, including the four From/To times, each under its own name
		/// with an explicit type. The order of these calls does not matter, but each name must
		/// match the one Deserialize asks for.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue( "ListCode",m_strListCode, typeof( string ) );			
			info.AddValue( "AnalysisCode",m_strAnalysisCode, typeof( string ) );			
			info.AddValue( "TemplateNumber",m_nTemplateNumber, typeof( int ) );			
			info.AddValue( "Title",m_strTitle, typeof( string ) );			
			info.AddValue( "Type",m_nType, typeof( int ) );			
			info.AddValue( "ResourceCode",m_strResourceCode, typeof( string ) );			
			info.AddValue( "ResourceTitle",m_strResourceTitle, typeof( string ) );			
			info.AddValue( "ResourceAddress",m_strResourceAddress, typeof( string ) );			
			info.AddValue( "GradeID",m_strGradeID, typeof( string ) );			
			info.AddValue( "SubjectCode",m_strSubjectCode, typeof( string ) );			
			info.AddValue( "ExamCode",m_strExamCode, typeof( string ) );			
			info.AddValue( "TeacherCode",m_strTeacherCode, typeof( string ) );			
			info.AddValue( "InComment",m_strInComment, typeof( string ) );			
			info.AddValue( "State",m_nState, typeof( int ) );			
			info.AddValue( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan",m_strMakeMan, typeof( string ) );			
			info.AddValue( "MakeTime",m_MakeTime, typeof( DateTime ) );			
			info.AddValue( "FromMakeTime",m_FromMakeTime, typeof( DateTime ) );			
			info.AddValue( "ToMakeTime",m_ToMakeTime, typeof( DateTime ) );			
			info.AddValue( "EditMan",m_strEditMan, typeof( string ) );			
			info.AddValue( "EditTime",m_EditTime, typeof( DateTime ) );			
			info.AddValue( "FromEditTime",m_FromEditTime, typeof( DateTime ) );			
			info.AddValue( "ToEditTime",m_ToEditTime, typeof( DateTime ) );			
			info.AddValue( "Remark",m_strRemark, typeof( string ) );			
		}

		/// <summary>
		/// Reads the fields back as a run of unnamed elements, so it depends on position only: the
		/// nth element read goes into the nth field, in exactly the order XmlSerialize writes them.
		/// Adding, removing or reordering a field on one side shifts later values into the wrong
		/// fields or fails when an element does not match the expected type.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer serializer;
			// Each XmlSerializer is bound to one type, so the variable is reassigned before every
			// read to match the type of the next field.
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strListCode				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strAnalysisCode			= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			m_nTemplateNumber			= ( int					)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strTitle					= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			m_nType						= ( int					)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strResourceCode			= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strResourceTitle			= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strResourceAddress		= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strGradeID				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strSubjectCode			= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strExamCode				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strTeacherCode			= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strInComment				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			m_nState					= ( int					)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType	) );
			// Both CoBooleanType flags are read in the same position they are written, IsDelete
			// before IsFail; swapping either side silently swaps the two flags, because both
			// elements have the same type.
			m_IsDelete					= ( CoBooleanType		)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType	) );
			m_IsFail					= ( CoBooleanType		)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strMakeMan				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_MakeTime					= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_FromMakeTime				= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_ToMakeTime				= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strEditMan				= ( string				)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_EditTime					= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_FromEditTime				= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			m_ToEditTime				= ( DateTime			)serializer.Deserialize( reader );
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			m_strRemark					= ( string				)serializer.Deserialize( reader );
		}

		/// <summary>
		/// Writes the twenty-five fields one after another, each as the element XmlSerializer
		/// produces for its type, with no field names, in the fixed order XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer;
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			// A serializer is created per value because each one handles a single type; every
			// Serialize call appends one element to the same writer.
			serializer.Serialize( writer, m_strListCode				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strAnalysisCode			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			serializer.Serialize( writer, m_nTemplateNumber			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strTitle				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			serializer.Serialize( writer, m_nType					);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strResourceCode			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strResourceTitle		);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strResourceAddress		);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strGradeID				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strSubjectCode			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strExamCode				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strTeacherCode			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strInComment			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( int				) );
			serializer.Serialize( writer, m_nState					);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType	) );
			serializer.Serialize( writer, m_IsDelete				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType	) );
			serializer.Serialize( writer, m_IsFail					);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strMakeMan				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_MakeTime				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_FromMakeTime			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_ToMakeTime				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strEditMan				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_EditTime				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_FromEditTime			);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( DateTime			) );
			serializer.Serialize( writer, m_ToEditTime				);
			serializer 					= new System.Xml.Serialization.XmlSerializer( typeof( string			) );
			serializer.Serialize( writer, m_strRemark				);
		}

		/// <summary>
		/// Builds the copy through the copy constructor, so the clone carries every field declared
		/// above, including the four From/To times.
		/// </summary>
		public override Object Clone()
		{
			return new TBrExamAnalysisList( this );
		}

		/// <summary>
		/// Puts each field into the Hashtable under the same name that the other formats use,
		/// through the TBoDatum helper for its type. LoadFromJsonElement reads these exact keys, so
		/// a key changed here must be changed there too.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{			
			JsonSetString(      	element, "ListCode"					, m_strListCode				);
			JsonSetString(      	element, "AnalysisCode"					, m_strAnalysisCode				);
			JsonSetInteger(     	element, "TemplateNumber"				, m_nTemplateNumber				);
			JsonSetString(      	element, "Title"						, m_strTitle				);
			JsonSetInteger(     	element, "Type"						, m_nType				);
			JsonSetString(      	element, "ResourceCode"					, m_strResourceCode				);
			JsonSetString(      	element, "ResourceTitle"					, m_strResourceTitle				);
			JsonSetString(      	element, "ResourceAddress"					, m_strResourceAddress				);
			JsonSetString(      	element, "GradeID"					, m_strGradeID				);
			JsonSetString(      	element, "SubjectCode"					, m_strSubjectCode				);
			JsonSetString(      	element, "ExamCode"					, m_strExamCode				);
			JsonSetString(      	element, "TeacherCode"					, m_strTeacherCode				);
			JsonSetString(      	element, "InComment"					, m_strInComment				);
			JsonSetInteger(     	element, "State"						, m_nState				);
			// The flags go through the CoBooleanType helper rather than a plain boolean one, so a
			// value of Unknown is passed on as it is.
			JsonSetBooleanType(     	element, "IsDelete"					, m_IsDelete				);
			JsonSetBooleanType(     	element, "IsFail"					, m_IsFail				);
			JsonSetString(      	element, "MakeMan"					, m_strMakeMan				);
			JsonSetDateTime(    	element, "MakeTime"						, m_MakeTime				);
			JsonSetDateTime(    	element, "FromMakeTime"					, m_FromMakeTime				);
			JsonSetDateTime(    	element, "ToMakeTime"					, m_ToMakeTime				);
			JsonSetString(      	element, "EditMan"					, m_strEditMan				);
			JsonSetDateTime(    	element, "EditTime"						, m_EditTime				);
			JsonSetDateTime(    	element, "FromEditTime"					, m_FromEditTime				);
			JsonSetDateTime(    	element, "ToEditTime"					, m_ToEditTime				);
			JsonSetString(      	element, "Remark"					, m_strRemark				);
		}

		/// <summary>
		/// Overwrites every field from the keys that SaveToJsonElement writes, through the typed
		/// TBoDatum getters and straight into the fields, so strings are not trimmed as the setters
		/// would trim them. A field whose key is absent still gets assigned, with whatever value
		/// the getter helper returns.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{			
			m_strListCode					= JsonGetString(      	element, "ListCode"					);
			m_strAnalysisCode					= JsonGetString(      	element, "AnalysisCode"					);
			m_nTemplateNumber					= JsonGetInteger(     	element, "TemplateNumber"				);
			m_strTitle					= JsonGetString(      	element, "Title"					);
			m_nType					= JsonGetInteger(     	element, "Type"						);
			m_strResourceCode					= JsonGetString(      	element, "ResourceCode"					);
			m_strResourceTitle					= JsonGetString(      	element, "ResourceTitle"					);
			m_strResourceAddress					= JsonGetString(      	element, "ResourceAddress"					);
			m_strGradeID					= JsonGetString(      	element, "GradeID"					);
			m_strSubjectCode					= JsonGetString(      	element, "SubjectCode"					);
			m_strExamCode					= JsonGetString(      	element, "ExamCode"					);
			m_strTeacherCode					= JsonGetString(      	element, "TeacherCode"					);
			m_strInComment					= JsonGetString(      	element, "InComment"					);
			m_nState					= JsonGetInteger(     	element, "State"						);
			m_IsDelete					= JsonGetBooleanType(     	element, "IsDelete"					);
			m_IsFail					= JsonGetBooleanType(     	element, "IsFail"					);
			m_strMakeMan					= JsonGetString(      	element, "MakeMan"					);
			m_MakeTime					= JsonGetDateTime(    	element, "MakeTime"						);
			m_FromMakeTime					= JsonGetDateTime(    	element, "FromMakeTime"					);
			m_ToMakeTime					= JsonGetDateTime(    	element, "ToMakeTime"					);
			m_strEditMan					= JsonGetString(      	element, "EditMan"					);
			m_EditTime					= JsonGetDateTime(    	element, "EditTime"						);
			m_FromEditTime					= JsonGetDateTime(    	element, "FromEditTime"					);
			m_ToEditTime					= JsonGetDateTime(    	element, "ToEditTime"					);
			m_strRemark					= JsonGetString(      	element, "Remark"					);
		}
	}
}
