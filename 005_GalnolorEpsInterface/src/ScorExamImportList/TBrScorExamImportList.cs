/*
 * Carries the exam-import list row and its sort keys. TBrScorExamImportList is a serializable
 * TBoDatum holding seventeen values: codes, score text, two CoBooleanType flags, creator and
 * editor with their times, and from/to time bounds. It writes and reads these values in three
 * forms: SerializationInfo entries keyed by name, a fixed sequence of XML elements, and a
 * Hashtable for JSON. TBrScorExamImportListOrder pairs one BrScorExamImportListField with a
 * BoOrderEnum direction, and TBrScorExamImportListOrders keeps an ordered list of such keys. Each
 * type's Clone goes through its copying constructor. String setters trim their input, while the
 * loading paths assign fields directly.
 */
using System.Data;
using System.Collections;
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamImportList
{
	/// <summary>
	/// 考试导入列表类排序集合，考试导入列表类排序集合。
	/// 创建日期:2019/1/15 9:35:47
	/// 说    明：考试导入列表;<br>
	/// 支持范围：支持登录人阅卷安排考试列表<br>
	/// </summary>
	public class TBrScorExamImportListOrders : TBoFieldOrders<BrScorExamImportListField, TBrScorExamImportListOrder>
	{

        /// <summary>
        /// 初始化考试导入列表类排序集合实例。
        /// </summary>
        public TBrScorExamImportListOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的考试导入列表类排序集合初始化考试导入列表类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrScorExamImportListOrders(params TBrScorExamImportListOrder[] orders) : this()
        {
            // A null array leaves the list empty. Array elements are added as the same objects,
            // not copies, in array order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的考试导入列表类排序集合初始化考试导入列表类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 考试导入列表类排序集合；
		/// </param>
        public TBrScorExamImportListOrders(TBrScorExamImportListOrders reference) : this()
        {
            if (reference != null)
            {
                // Each key is copied through TBrScorExamImportListOrder.Clone, which builds a new
                // key with the same field and direction. The new list therefore holds none of the
                // source's key objects.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrScorExamImportListOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor; restoring the keys is left to TBoFieldOrders.
        /// </summary>
        public TBrScorExamImportListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            // Produces a separate list with a new container and new key objects, in the same key
            // order.
            return new TBrScorExamImportListOrders(this);
        }
    }
	/// <summary>
	/// 考试导入列表类排序，考试导入列表类排序。
	/// 创建日期:2019/1/15 9:35:47
	/// 说    明：考试导入列表;<br>
	/// 支持范围：支持登录人阅卷安排考试列表<br>
	/// </summary>
	public class TBrScorExamImportListOrder : TBoFieldOrder<BrScorExamImportListField>
	{

        /// <summary>
        /// 初始化考试导入列表类排序实例，默认正序排列。
        /// </summary>
        public TBrScorExamImportListOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的考试导入列表字段及排序方式初始化考试导入列表类排序实例。
        /// </summary>
        /// <param name="field">
        /// 考试导入列表字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrScorExamImportListOrder(BrScorExamImportListField field, BoOrderEnum order) : this()
		{
			// The parameterless constructor runs first, so these assignments override whatever
			// defaults TBoFieldOrder sets.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的考试导入列表类排序初始化考试导入列表类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 考试导入列表类排序；
		/// </param>
		public TBrScorExamImportListOrder(TBrScorExamImportListOrder reference) : this()
		{
			// A null source keeps the base defaults instead of throwing.
			if (reference != null)
			{
				// Field and direction are taken from the source key's properties, so both keys end
				// up with equal values.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// Protected deserialization constructor that delegates entirely to TBoFieldOrder.
		/// </summary>
		protected TBrScorExamImportListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			// Copies field and direction into a new key through the copying constructor.
			return new TBrScorExamImportListOrder(this);
		}
	}

	/// <summary>
	/// 导入考试文件明细业务数据对象
	/// </summary>
	/// <history>
	/// 	Create at 2016年11月8日
	/// </history>
	[Serializable]
	public class TBrScorExamImportList : TBoDatum
	{
		#region 成员处理
		/// <summary>
		/// The string fields start as string.Empty in the default constructor and get trimmed text
		/// only when set through their properties.
		/// </summary>
		private string                   m_strListCode                                   ;		///<summary>列表代码</summary>
		private string                   m_strImportCode                                 ;		///<summary>导入代码</summary>
		private string                   m_strExamCode                                   ;		///<summary>考试代码</summary>
		private string                   m_strStudentCode                                ;		///<summary>学生代码</summary>
		private string                   m_strCourseCode                                 ;		///<summary>课程代码</summary>
		/// <summary>
		/// CoBooleanType flag that starts at CoBooleanType.Unknown in the default constructor; its
		/// setter stores any value unchanged.
		/// </summary>
		private CoBooleanType            m_IsNeedEdit                                    ;		///<summary>是否需要修改</summary>
		/// <summary>
		/// The score is kept as text, not as a number, so nothing here checks its format or range.
		/// </summary>
		private string                   m_strScore                                      ;		///<summary>分数</summary>
		private CoBooleanType            m_IsFail                                        ;		///<summary>是否不及格</summary>
		private string                   m_strMakeMan                                    ;		///<summary>创建人</summary>
		private DateTime                 m_MakeTime                                      ;		///<summary>创建时间</summary>
		/// <summary>
		/// The four From/To bounds are not assigned in the default constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue like MakeTime and EditTime. Nothing
		/// requires a From value to come before its To value.
		/// </summary>
		private DateTime                 m_FromMakeTime                                  ;		///<summary>创建时间范围从</summary>
		private DateTime                 m_ToMakeTime                                    ;		///<summary>创建时间范围到</summary>
		private string                   m_strEditMan                                    ;		///<summary>修改人</summary>
		private DateTime                 m_EditTime                                      ;		///<summary>修改时间</summary>
		private DateTime                 m_FromEditTime                                  ;		///<summary>修改时间范围从</summary>
		private DateTime                 m_ToEditTime                                    ;		///<summary>修改时间范围到</summary>
		private string                   m_strRemark                                     ;		///<summary>备注</summary>
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrScorExamImportList()
		{
			// Strings start as string.Empty rather than null, so a caller reading a fresh object
			// gets an empty string instead of null.
			m_strListCode                                   = string.Empty;
			m_strImportCode                                 = string.Empty;
			m_strExamCode                                   = string.Empty;
			m_strStudentCode                                = string.Empty;
			m_strCourseCode                                 = string.Empty;
			// Both CoBooleanType flags start at Unknown.
			m_IsNeedEdit                                    = CoBooleanType.Unknown;
			m_strScore                                      = string.Empty;
			m_IsFail                                        = CoBooleanType.Unknown;
			m_strMakeMan                                    = string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue explicitly. The range fields hold
			// the same value implicitly as the struct default.
			m_MakeTime                                      = DateTime.MinValue;
			m_strEditMan                                    = string.Empty;
			m_EditTime                                      = DateTime.MinValue;
			m_strRemark                                     = string.Empty;
        }

		/// <summary>
		/// 根据已有对象初始化新对象
		/// </summary>
		/// <param name="reference">已有对象</param>
		public TBrScorExamImportList(TBrScorExamImportList reference)
		{
			// A null reference returns before any assignment, and the default constructor has not
			// run. The string fields then stay null, the flags hold their enum's default value,
			// and all DateTime fields hold DateTime.MinValue.
			if(reference == null) return;
			// Values are read through the getters and written straight to the fields, so they are
			// not trimmed again. Strings are immutable, so the two objects sharing the same string
			// instances cannot let one change the other.
			m_strListCode                                   = reference.ListCode       ;	
			m_strImportCode                                 = reference.ImportCode     ;	
			m_strExamCode                                   = reference.ExamCode       ;	
			m_strStudentCode                                = reference.StudentCode    ;	
			m_strCourseCode                                 = reference.CourseCode     ;	
			m_IsNeedEdit                                    = reference.IsNeedEdit     ;	
			m_strScore                                      = reference.Score          ;	
			m_IsFail                                        = reference.IsFail         ;	
			m_strMakeMan                                    = reference.MakeMan        ;	
			m_MakeTime                                      = reference.MakeTime       ;	
			// The From/To bounds are copied as well, so a clone keeps the same range values.
			m_FromMakeTime                                  = reference.FromMakeTime   ;	
			m_ToMakeTime                                    = reference.ToMakeTime     ;	
			m_strEditMan                                    = reference.EditMan        ;	
			m_EditTime                                      = reference.EditTime       ;	
			m_FromEditTime                                  = reference.FromEditTime   ;	
			m_ToEditTime                                    = reference.ToEditTime     ;	
			m_strRemark                                     = reference.Remark         ;	
		}
		#endregion

        #region 序列化
        /// <summary>
        /// 反序列化的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrScorExamImportList( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            :base(info, context)
        {
        }
        #endregion

        #region 对象属性
		/// <summary>
		/// 列表代码
		/// </summary>
		public string ListCode
		{
			// The getter returns the stored value as is. Values loaded by Deserialize,
			// XmlDeserialize or LoadFromJsonElement may still carry surrounding white space,
			// because those paths do not use this setter.
			get{ return m_strListCode  ;}
			// Trim removes leading and trailing white space; for example "  L001 " is stored as
			// "L001". A null value makes Trim throw NullReferenceException, so null cannot be set
			// through this property.
			set{ m_strListCode = value.Trim() ;}
		}
		/// <summary>
		/// 导入代码
		/// </summary>
		public string ImportCode
		{
			get{ return m_strImportCode  ;}
			// Follows the same trimming rule as ListCode: surrounding spaces are dropped and null
			// throws.
			set{ m_strImportCode = value.Trim() ;}
		}
		/// <summary>
		/// 考试代码
		/// </summary>
		public string ExamCode
		{
			get{ return m_strExamCode  ;}
			set{ m_strExamCode = value.Trim() ;}
		}
		/// <summary>
		/// 学生代码
		/// </summary>
		public string StudentCode
		{
			get{ return m_strStudentCode  ;}
			// Trimmed like the other codes; inner spaces are kept, so "S 01 " becomes "S 01".
			set{ m_strStudentCode = value.Trim() ;}
		}
		/// <summary>
		/// 课程代码
		/// </summary>
		public string CourseCode
		{
			get{ return m_strCourseCode  ;}
			set{ m_strCourseCode = value.Trim() ;}
		}
		/// <summary>
		/// 是否需要修改
		/// </summary>
		public CoBooleanType IsNeedEdit
		{
			get{ return m_IsNeedEdit  ;}
			// Stored as given; no check limits the value to particular CoBooleanType members.
			set{ m_IsNeedEdit = value ;}
		}
		/// <summary>
		/// 分数
		/// </summary>
		public string Score
		{
			get{ return m_strScore  ;}
			// Only trimmed: " 87.5 " becomes "87.5". Text such as "abc" is accepted too, because
			// no parsing happens.
			set{ m_strScore = value.Trim() ;}
		}
		/// <summary>
		/// 是否不及格
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail  ;}
			set{ m_IsFail = value ;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			get{ return m_strMakeMan  ;}
			// Trimmed on set; a string of only spaces becomes an empty string.
			set{ m_strMakeMan = value.Trim() ;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime  ;}
			// No validation happens here: any DateTime, including DateTime.MinValue, is accepted.
			set{ m_MakeTime = value ;}
		}
		/// <summary>
		/// 创建时间范围从
		/// </summary>
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime  ;}
			// The From and To bounds are independent setters; nothing enforces FromMakeTime <=
			// ToMakeTime.
			set{ m_FromMakeTime = value ;}
		}
		/// <summary>
		/// 创建时间范围到
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime  ;}
			set{ m_ToMakeTime = value ;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get{ return m_strEditMan  ;}
			set{ m_strEditMan = value.Trim() ;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime  ;}
			set{ m_EditTime = value ;}
		}
		/// <summary>
		/// 修改时间范围从
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime  ;}
			// Same as the creation-time bounds: FromEditTime and ToEditTime are stored without any
			// ordering check.
			set{ m_FromEditTime = value ;}
		}
		/// <summary>
		/// 修改时间范围到
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime  ;}
			set{ m_ToEditTime = value ;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return m_strRemark  ;}
			// Remark is trimmed like the other strings, so a value of only spaces becomes an empty
			// string.
			set{ m_strRemark = value.Trim() ;}
		}
        #endregion

        #region 对象序列化
        /// <summary>
        /// 反序列化函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
			// Reads each value under the same key that Serialize writes. SerializationInfo throws
			// SerializationException when a key is absent, so the keys here and in Serialize must
			// stay identical. Values land in the fields directly, bypassing the trimming setters.
			m_strListCode                                   = info.GetString( "ListCode" );///<summary>列表代码</summary>
			m_strImportCode                                 = info.GetString( "ImportCode" );///<summary>导入代码</summary>
			m_strExamCode                                   = info.GetString( "ExamCode" );///<summary>考试代码</summary>
			m_strStudentCode                                = info.GetString( "StudentCode" );///<summary>学生代码</summary>
			m_strCourseCode                                 = info.GetString( "CourseCode" );///<summary>课程代码</summary>
			// GetValue returns object, so the value is cast back to CoBooleanType.
			m_IsNeedEdit                                    = (CoBooleanType)info.GetValue("IsNeedEdit", typeof(CoBooleanType));///<summary>是否需要修改</summary>
			m_strScore                                      = info.GetString( "Score" );///<summary>分数</summary>
			m_IsFail                                        = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));///<summary>是否不及格</summary>
			m_strMakeMan                                    = info.GetString( "MakeMan" );///<summary>创建人</summary>
			// The six DateTime fields are read with GetDateTime under their own keys.
			m_MakeTime                                      = info.GetDateTime( "MakeTime" );///<summary>创建时间</summary>
			m_FromMakeTime                                  = info.GetDateTime( "FromMakeTime" );///<summary>创建时间范围从</summary>
			m_ToMakeTime                                    = info.GetDateTime( "ToMakeTime" );///<summary>创建时间范围到</summary>
			m_strEditMan                                    = info.GetString( "EditMan" );///<summary>修改人</summary>
			m_EditTime                                      = info.GetDateTime( "EditTime" );///<summary>修改时间</summary>
			m_FromEditTime                                  = info.GetDateTime( "FromEditTime" );///<summary>修改时间范围从</summary>
			m_ToEditTime                                    = info.GetDateTime( "ToEditTime" );///<summary>修改时间范围到</summary>
			m_strRemark                                     = info.GetString( "Remark" );///<summary>备注</summary>
        }

        /// <summary>
        /// 序列化函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Serialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
			// Writes all seventeen fields under fixed names with their declared types. The order
			// of the AddValue calls does not matter, because entries are looked up by name. Each
			// name must be unique, though, or AddValue throws SerializationException.
			info.AddValue( "ListCode", m_strListCode, typeof( string ));
			info.AddValue( "ImportCode", m_strImportCode, typeof( string ));
			info.AddValue( "ExamCode", m_strExamCode, typeof( string ));
			info.AddValue( "StudentCode", m_strStudentCode, typeof( string ));
			info.AddValue( "CourseCode", m_strCourseCode, typeof( string ));
			// The flags are stored as CoBooleanType values, matching the GetValue and cast used in
			// Deserialize.
			info.AddValue( "IsNeedEdit", m_IsNeedEdit, typeof( CoBooleanType ));
			info.AddValue( "Score", m_strScore, typeof( string ));
			info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ));
			info.AddValue( "MakeMan", m_strMakeMan, typeof( string ));
			info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ));
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ));
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ));
			info.AddValue( "EditMan", m_strEditMan, typeof( string ));
			info.AddValue( "EditTime", m_EditTime, typeof( DateTime ));
			info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ));
			info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ));
			info.AddValue( "Remark", m_strRemark, typeof( string ));
        }

		/// <summary>  
        /// 将对象自定义格式反序列化,使用当前的流格式,调用xmlDeserialize进行反序列化对象。
        /// 反序列化失败则抛出异常
        /// </summary>
        /// <param name="reader">读取对象的reader对象</param>
        protected override void XmlDeserialize( System.Xml.XmlReader reader )  
        {   
			// All seventeen serializers are built before the first read. A failure while
			// constructing one therefore happens before any field is changed.
			System.Xml.Serialization.XmlSerializer serializerListCode                 = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerImportCode               = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerExamCode                 = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerStudentCode              = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerCourseCode               = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerIsNeedEdit               = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));	
			System.Xml.Serialization.XmlSerializer serializerScore                    = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerIsFail                   = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));	
			System.Xml.Serialization.XmlSerializer serializerMakeMan                  = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerMakeTime                 = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime             = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerToMakeTime               = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerEditMan                  = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
			System.Xml.Serialization.XmlSerializer serializerEditTime                 = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerFromEditTime             = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerToEditTime               = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));	
			System.Xml.Serialization.XmlSerializer serializerRemark                   = new System.Xml.Serialization.XmlSerializer( typeof( string ));	
				
			// Values are read strictly in the order XmlSerialize writes them. Several values share
			// the same root element name; for example, every string is written as a string
			// element. Position alone therefore decides which field receives which value, and
			// adding or reordering a field must be done the same way in both methods.
			m_strListCode                                   = (string)serializerListCode.Deserialize( reader );
			m_strImportCode                                 = (string)serializerImportCode.Deserialize( reader );
			m_strExamCode                                   = (string)serializerExamCode.Deserialize( reader );
			m_strStudentCode                                = (string)serializerStudentCode.Deserialize( reader );
			m_strCourseCode                                 = (string)serializerCourseCode.Deserialize( reader );
			m_IsNeedEdit                                    = (CoBooleanType)serializerIsNeedEdit.Deserialize( reader );
			m_strScore                                      = (string)serializerScore.Deserialize( reader );
			m_IsFail                                        = (CoBooleanType)serializerIsFail.Deserialize( reader );
			m_strMakeMan                                    = (string)serializerMakeMan.Deserialize( reader );
			// A failure here or in a later read throws out of the method after the earlier fields
			// are already overwritten, so the object may hold a mix of old and new values.
			m_MakeTime                                      = (DateTime)serializerMakeTime.Deserialize( reader );
			m_FromMakeTime                                  = (DateTime)serializerFromMakeTime.Deserialize( reader );
			m_ToMakeTime                                    = (DateTime)serializerToMakeTime.Deserialize( reader );
			m_strEditMan                                    = (string)serializerEditMan.Deserialize( reader );
			m_EditTime                                      = (DateTime)serializerEditTime.Deserialize( reader );
			m_FromEditTime                                  = (DateTime)serializerFromEditTime.Deserialize( reader );
			m_ToEditTime                                    = (DateTime)serializerToEditTime.Deserialize( reader );
			// Remark is the last element read, matching its last position in XmlSerialize.
			m_strRemark                                     = (string)serializerRemark.Deserialize( reader );
        }

		/// <summary>
        /// 将对象的公共属性执行自定义格式序列化到传入的writer对象中
        /// </summary>
        /// <param name="writer">写对象的writer对象</param>
        protected override void XmlSerialize( System.Xml.XmlWriter writer )
        {
			// Each value is written as its own element right after its serializer is created, in
			// the exact sequence XmlDeserialize reads back. Strings are written as stored, without
			// trimming.
			System.Xml.Serialization.XmlSerializer serializerListCode                 = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerListCode.Serialize( writer, m_strListCode );
			System.Xml.Serialization.XmlSerializer serializerImportCode               = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerImportCode.Serialize( writer, m_strImportCode );
			System.Xml.Serialization.XmlSerializer serializerExamCode                 = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerExamCode.Serialize( writer, m_strExamCode );
			System.Xml.Serialization.XmlSerializer serializerStudentCode              = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerStudentCode.Serialize( writer, m_strStudentCode );
			System.Xml.Serialization.XmlSerializer serializerCourseCode               = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerCourseCode.Serialize( writer, m_strCourseCode );
			// The flags use a CoBooleanType serializer, so they are written in that enum's XML
			// form rather than as strings.
			System.Xml.Serialization.XmlSerializer serializerIsNeedEdit               = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ));
			serializerIsNeedEdit.Serialize( writer, m_IsNeedEdit );
			System.Xml.Serialization.XmlSerializer serializerScore                    = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerScore.Serialize( writer, m_strScore );
			System.Xml.Serialization.XmlSerializer serializerIsFail                   = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ));
			serializerIsFail.Serialize( writer, m_IsFail );
			System.Xml.Serialization.XmlSerializer serializerMakeMan                  = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerMakeMan.Serialize( writer, m_strMakeMan );
			// DateTime values go through a DateTime serializer, including DateTime.MinValue for
			// unset times.
			System.Xml.Serialization.XmlSerializer serializerMakeTime                 = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerMakeTime.Serialize( writer, m_MakeTime );
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime             = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerFromMakeTime.Serialize( writer, m_FromMakeTime );
			System.Xml.Serialization.XmlSerializer serializerToMakeTime               = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerToMakeTime.Serialize( writer, m_ToMakeTime );
			System.Xml.Serialization.XmlSerializer serializerEditMan                  = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			serializerEditMan.Serialize( writer, m_strEditMan );
			System.Xml.Serialization.XmlSerializer serializerEditTime                 = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerEditTime.Serialize( writer, m_EditTime );
			System.Xml.Serialization.XmlSerializer serializerFromEditTime             = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerFromEditTime.Serialize( writer, m_FromEditTime );
			System.Xml.Serialization.XmlSerializer serializerToEditTime               = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ));
			serializerToEditTime.Serialize( writer, m_ToEditTime );
			System.Xml.Serialization.XmlSerializer serializerRemark                   = new System.Xml.Serialization.XmlSerializer( typeof( string ));
			// Remark is written last; it must stay last unless XmlDeserialize is changed in the
			// same way.
			serializerRemark.Serialize( writer, m_strRemark );
        }
        #endregion

		/// <summary>
        /// 克隆新对象
        /// </summary>
        public override object Clone()
        {
            // Returns a new object with all seventeen values copied through the copying
            // constructor, the From/To bounds included.
            return new TBrScorExamImportList(this);
        }

        #region Json序列化
        /// <summary>
        /// 保存Json数据
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
			// Stores each value under the same key that LoadFromJsonElement reads. The JsonSet
			// helpers come from TBoDatum, with one helper per value type: string, CoBooleanType
			// and DateTime.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "ImportCode", m_strImportCode);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetBooleanType(element, "IsNeedEdit", m_IsNeedEdit);
			JsonSetString(element, "Score", m_strScore);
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
        /// 读取Json数据
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
			// Reads back the keys SaveToJsonElement writes and assigns the fields directly, so
			// loaded strings are not trimmed by the property setters.
			m_strListCode                                   = JsonGetString(element, "ListCode");
			m_strImportCode                                 = JsonGetString(element, "ImportCode");
			m_strExamCode                                   = JsonGetString(element, "ExamCode");
			m_strStudentCode                                = JsonGetString(element, "StudentCode");
			m_strCourseCode                                 = JsonGetString(element, "CourseCode");
			// The flags go through JsonGetBooleanType, so they come back as CoBooleanType.
			m_IsNeedEdit                                    = JsonGetBooleanType(element, "IsNeedEdit");
			m_strScore                                      = JsonGetString(element, "Score");
			m_IsFail                                        = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan                                    = JsonGetString(element, "MakeMan");
			// Time values are read with JsonGetDateTime under the same six names used when saving.
			m_MakeTime                                      = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime                                  = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime                                    = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan                                    = JsonGetString(element, "EditMan");
			m_EditTime                                      = JsonGetDateTime(element, "EditTime");
			m_FromEditTime                                  = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime                                    = JsonGetDateTime(element, "ToEditTime");
			m_strRemark                                     = JsonGetString(element, "Remark");
        }
        #endregion
	}
}
