/*
 * Serializable data object that keeps one report record in 78 private fields (strings,
 * CoEnumerateInteger and CoBooleanType values, ints, decimals and DateTimes). Each field has a
 * property whose only logic is trimming strings on set. The default constructor seeds fields with
 * marker values, and the copy constructor and Clone duplicate every field. Three converter pairs
 * list the fields by hand and read or assign the fields directly, bypassing the setters: binary
 * Serialize/Deserialize, positional XmlSerialize/XmlDeserialize, and hashtable
 * SaveToJsonElement/LoadFromJsonElement. A new field must be added to both constructors and all
 * six converters, and the XML pair must keep one shared order.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.ResourceReportInfo
{
	/// <summary>
	/// TBrResourceReportInfo 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrResourceReportInfo : Galnolor.CoBusiness.TBoDatum
	{
		/// <summary>
		/// The setter trims this value, so assigning " R01 " stores "R01". It is written under the
		/// key "ReportCode" in the binary and JSON forms and as the first element of the XML
		/// sequence, so XmlDeserialize must read it before anything else.
		/// </summary>
		private string m_strReportCode;							///<summary>举报主键ID</summary>
		/// <summary>
		/// Typed as CoEnumerateInteger, not int, so the 1 and 2 codes named in the field comment
		/// are not checked anywhere in this class. The property stores whatever value it is given,
		/// and the default constructor starts it at CoEnumerateInteger.Unknown.
		/// </summary>
		private CoEnumerateInteger m_ReportState;				///<summary>举报类型：1是资源2是评论</summary>
		private string m_strContent;							///<summary>添加原因</summary>		
		/// <summary>
		/// Holds the resource key a report points at. Nothing here links it to the other resource
		/// descriptor fields below; they are separate values that are copied and serialized
		/// alongside it.
		/// </summary>
		private string m_strResourceCode;                       ///<summary>资源ID</summary>
        private string m_strTownCode;                           ///<summary>区县编码</summary>
        private string m_strSchoolCode;                         ///<summary>学校编码</summary>
        private CoEnumerateInteger m_UnitType;                  ///<summary>单位类型</summary>
        private string m_strField;                              ///<summary>学段</summary>
        private string m_strSubjectCode;                        ///<summary>科目编码</summary>
        /// <summary>
        /// Like ReportState and UnitType, this code is a CoEnumerateInteger that starts at Unknown.
        /// The property accepts any value without a check.
        /// </summary>
        private CoEnumerateInteger m_TermCode;                  ///<summary>学期</summary>
        private string m_strSchoolYearCode;                     ///<summary>学年编码</summary>
        private string m_strTeachingMaterialsCode;              ///<summary>教材编码</summary>
        private string m_strChapterCode;                        ///<summary>章/单元编码</summary>
        private string m_strSubjectContentId;                   ///<summary>章/单元ID</summary>
        private string m_strResourcesAttributeCode;             ///<summary>资源属性编码</summary>
        /// <summary>
        /// Despite the name, this is an int. It starts at int.MinValue rather than zero, so a new
        /// object can be told apart from one where zero was assigned. Binary, XML and JSON all
        /// carry it as a plain integer.
        /// </summary>
        private int m_nApplicableTermCodeStrings;               ///<summary>适用学期编码长度</summary>
        private int m_nUserCodeStrings;                         ///<summary>年级班级长度</summary>
        private string m_strEduType;                            ///<summary>教育类型</summary>
        private string m_strResourcesCode;                      ///<summary>资源类型</summary>
        /// <summary>
        /// Another CoEnumerateInteger that starts at Unknown. Deserialize fetches it with GetValue
        /// and typeof(CoEnumerateInteger), the same type Serialize declares for the "SourceType"
        /// key.
        /// </summary>
        private CoEnumerateInteger m_SourceType;                ///<summary>来源方式</summary>
        private string m_strSourceInfomation;                   ///<summary>来源方信息</summary>
        private string m_strCatalogCode;                        ///<summary>编目人</summary>
        private DateTime m_CatalogTime;                         ///<summary>编目日期</summary>
        /// <summary>
        /// One of twelve DateTime From/To bound fields that the default constructor leaves
        /// unassigned. default(DateTime) equals DateTime.MinValue, so they start with the same
        /// value the constructor gives CatalogTime. No code in this class compares a bound with its
        /// record value; the pairs are only stored, copied and serialized.
        /// </summary>
        private DateTime m_FromCatalogTime;                     ///<summary>编目日期(起始查询约束)</summary>
        private DateTime m_ToCatalogTime;                       ///<summary>编目日期(终止查询约束)</summary>
        private string m_strResourcesTitle;                     ///<summary>资源标题</summary>
        private string m_strResourcesMemo;                      ///<summary>资源简介</summary>
        private string m_strResourcesContent;                   ///<summary>资源内容</summary>
        private string m_strResourcesType;                      ///<summary>资源格式类型</summary>
        private string m_strResourcesVersion;                   ///<summary>资源版本</summary>
        private string m_strLanguageCode;                       ///<summary>语言编码</summary>
        private string m_strCourseCode;                         ///<summary>教学平台</summary>
        private string m_strKnowledgeCode;                      ///<summary>知识点编码</summary>
        private string m_strResourcesStyle;                     ///<summary>资源风格</summary>
        /// <summary>
        /// Audit status is a CoEnumerateInteger stored as given. Setting it does not touch
        /// AuditorCode or AuditDate; the caller keeps the three consistent.
        /// </summary>
        private CoEnumerateInteger m_ResourcesAuditStatus;      ///<summary>审核状态</summary>
        private string m_strResourcesKeyWords;                  ///<summary>关键词</summary>
        private string m_strResourcesPress;                     ///<summary>出版社</summary>
        private string m_strResourcesAuthor;                  	///<summary>专家</summary>
        private string m_strAuditorCode;                      	///<summary>审核人</summary>
        private DateTime m_AuditDate;                        	///<summary>审核日期</summary>
        private DateTime m_FromAuditDate;                     	///<summary>审核日期(起始查询约束)</summary>
        private DateTime m_ToAuditDate;                       	///<summary>审核日期(终止查询约束)</summary>
        /// <summary>
        /// Each counter and its From/To bounds start at int.MinValue (-2147483648). The setters
        /// take any int, including negatives, with no check that a From bound is not above its To
        /// bound.
        /// </summary>
        private int m_nClickCounts;                           	///<summary>点击次数</summary>
        private int m_nFromClickCounts;                       	///<summary>点击次数(起始查询约束)</summary>
        private int m_nToClickCounts;                        	///<summary>点击次数(终止查询约束)</summary>
        /// <summary>
        /// The download counter follows the same pattern as the click counter. Its three ints are
        /// independent, and setting one never adjusts the others.
        /// </summary>
        private int m_nDownLoadCounts;                        	///<summary>下载次数</summary>
        private int m_nFromDownLoadCounts;                    	///<summary>下载次数(起始查询约束)</summary>
        private int m_nToDownLoadCounts;                      	///<summary>下载次数(终止查询约束)</summary>
        /// <summary>
        /// The favorite counter and its bounds also start at int.MinValue and are carried by every
        /// converter as plain integers.
        /// </summary>
        private int m_nFavoriteCounts;                        	///<summary>收藏次数</summary>
        private int m_nFromFavoriteCounts;                    	///<summary>收藏次数(起始查询约束)</summary>
        private int m_nToFavoriteCounts;                      	///<summary>收藏次数(终止查询约束)</summary>
        /// <summary>
        /// The comment counter group is the last of the four int counter groups. Together the
        /// groups hold twelve ints, all seeded with int.MinValue by the default constructor.
        /// </summary>
        private int m_nCommentCounts;                         	///<summary>评论次数</summary>
        private int m_nFromCommentCounts;                     	///<summary>评论次数(起始查询约束)</summary>
        private int m_nToCommentCounts;                       	///<summary>评论次数(终止查询约束)</summary>
        /// <summary>
        /// Unlike the int counters, this decimal group starts at -1, so reading AvgMarks on a new
        /// object gives -1m, not 0m. There is no range check on assignment.
        /// </summary>
        private decimal m_decAvgMarks;                        	///<summary>平均评分</summary>
        private decimal m_decFromAvgMarks;                    	///<summary>平均评分(起始查询约束)</summary>
        private decimal m_decToAvgMarks;                      	///<summary>平均评分(终止查询约束)</summary>
        /// <summary>
        /// The default constructor sets this to CoBooleanType.Unknown. Deserialize reads it using
        /// the runtime type of the field's current value (m_IsRecommend.GetType()) instead of a
        /// typeof expression.
        /// </summary>
        private CoBooleanType m_IsRecommend;                  	///<summary>是否推荐</summary>
        private string m_strRecommendCode;                      ///<summary>推荐人</summary>
        private DateTime m_RecommendDate;                     	///<summary>推荐日期</summary>
        private DateTime m_FromRecommendDate;               	///<summary>推荐日期(起始查询约束)</summary>
        private DateTime m_ToRecommendDate;                   	///<summary>推荐日期(终止查询约束)</summary>
        /// <summary>
        /// This flag has a ShareDate and its From/To bounds. Setting the flag does not stamp
        /// ShareDate.
        /// </summary>
        private CoBooleanType m_IsShare;                      	///<summary>是否分享</summary>
        private DateTime m_ShareDate;                         	///<summary>分享日期</summary>
        private DateTime m_FromShareDate;                     	///<summary>分享日期(起始查询约束)</summary>
        private DateTime m_ToShareDate;                       	///<summary>分享日期(终止查询约束)</summary>
        /// <summary>
        /// No code here filters or hides a record when this flag or IsFail is set. Both are only
        /// held and converted like every other field.
        /// </summary>
        private CoBooleanType m_IsDelete;                     	///<summary>是否删除</summary>
        private CoBooleanType m_IsFail;                      	///<summary>是否作废</summary>
		/// <summary>
		/// The MakeMan/EditMan audit group follows the same pattern as the other fields. Its names
		/// are trimmed on set, and its DateTime stamps are left to the caller, because no code in
		/// this class fills MakeTime or EditTime from the clock.
		/// </summary>
		private string m_strMakeMan;							///<summary>登记人</summary>
		private string m_strMakeManType;						///<summary>登记人类型</summary>
		private DateTime m_MakeTime;							///<summary>登记时间</summary>
		private DateTime m_FromMakeTime;						///<summary>登记时间(起始查询约束)</summary>
		private DateTime m_ToMakeTime;							///<summary>登记时间(终止查询约束)</summary>
		/// <summary>
		/// EditMan is independent of MakeMan. Setting one leaves the other and both timestamps
		/// unchanged.
		/// </summary>
		private string m_strEditMan;							///<summary>最后修改人</summary>
		private DateTime m_EditTime;							///<summary>修改时间</summary>
		private DateTime m_FromEditTime;						///<summary>修改时间(起始查询约束)</summary>
		private DateTime m_ToEditTime;							///<summary>修改时间(终止查询约束)</summary>
		/// <summary>
		/// This is the last field, and it comes last in each converter. A field added after it must
		/// be appended at the same place in XmlSerialize and XmlDeserialize so that the positional
		/// XML keeps matching.
		/// </summary>
		private string m_strRemark;								///<summary>备注</summary>
        /// <summary>
        /// 构造缺省值对象
        /// </summary>	
		public TBrResourceReportInfo() 
		{
			// Seeds fields with marker values rather than leaving language defaults. Strings
			// become string.Empty, CoEnumerateInteger and CoBooleanType fields become Unknown, int
			// fields become int.MinValue, decimal fields become -1, and the record dates become
			// DateTime.MinValue. A freshly built object therefore never returns null from a string
			// getter.
			m_strReportCode                        = string.Empty;
            m_ReportState                          = CoEnumerateInteger.Unknown;
            m_strContent                           = string.Empty;
            m_strResourceCode                      = string.Empty;
            m_strTownCode                          = string.Empty;
            m_strSchoolCode                        = string.Empty;
            m_UnitType                             = CoEnumerateInteger.Unknown;
            m_strField                             = string.Empty;
            m_strSubjectCode                       = string.Empty;
            m_TermCode                             = CoEnumerateInteger.Unknown;
            m_strSchoolYearCode                    = string.Empty;
            m_strTeachingMaterialsCode             = string.Empty;
            m_strChapterCode                       = string.Empty;
            m_strSubjectContentId                  = string.Empty;
            m_strResourcesAttributeCode            = string.Empty;
            // The two length-named ints use int.MinValue like the counters, so a stored zero stays
            // distinct from a value that was never assigned.
            m_nApplicableTermCodeStrings           = int.MinValue;
            m_nUserCodeStrings                     = int.MinValue;
            m_strEduType                           = string.Empty;
            m_strResourcesCode                     = string.Empty;
            m_SourceType                           = CoEnumerateInteger.Unknown;
            m_strSourceInfomation                  = string.Empty;
            m_strCatalogCode                       = string.Empty;
            // Only the record dates are set here. The twelve From/To date fields are not listed
            // and keep default(DateTime), which is also DateTime.MinValue, so every DateTime
            // property of a new object reads 0001-01-01 00:00:00.
            m_CatalogTime                          = DateTime.MinValue;
            m_strResourcesTitle                    = string.Empty;
            m_strResourcesMemo                     = string.Empty;
            m_strResourcesContent                  = string.Empty;
            m_strResourcesType                     = string.Empty;
            m_strResourcesVersion                  = string.Empty;
            m_strLanguageCode                      = string.Empty;
            m_strCourseCode                        = string.Empty;
            m_strKnowledgeCode                     = string.Empty;
            m_strResourcesStyle                    = string.Empty;
            m_ResourcesAuditStatus                 = CoEnumerateInteger.Unknown;
            m_strResourcesKeyWords                 = string.Empty;
            m_strResourcesPress                    = string.Empty;
            m_strResourcesAuthor                   = string.Empty;
            m_strAuditorCode                       = string.Empty;
            m_AuditDate                            = DateTime.MinValue;
            // Example: new TBrResourceReportInfo().ClickCounts returns -2147483648. To test
            // whether it is unset, compare with int.MinValue, because a test such as ClickCounts
            // <= 0 would also match a stored zero.
            m_nClickCounts                         = int.MinValue;
            m_nFromClickCounts                     = int.MinValue;
            m_nToClickCounts                       = int.MinValue;
            m_nDownLoadCounts                      = int.MinValue;
            m_nFromDownLoadCounts                  = int.MinValue;
            m_nToDownLoadCounts                    = int.MinValue;
            m_nFavoriteCounts                      = int.MinValue;
            m_nFromFavoriteCounts                  = int.MinValue;
            m_nToFavoriteCounts                    = int.MinValue;
            m_nCommentCounts                       = int.MinValue;
            m_nFromCommentCounts                   = int.MinValue;
            m_nToCommentCounts                     = int.MinValue;
            // The int literal -1 converts implicitly to -1m, so all three mark fields start at
            // exactly minus one.
            m_decAvgMarks                          = -1;
            m_decFromAvgMarks                      = -1;
            m_decToAvgMarks                        = -1;
            // All four CoBooleanType fields start at CoBooleanType.Unknown here, whereas the copy
            // constructor's null path leaves them at the type's default value.
            m_IsRecommend                          = CoBooleanType.Unknown;
            m_strRecommendCode                     = string.Empty;
            m_RecommendDate                        = DateTime.MinValue;
            m_IsShare                              = CoBooleanType.Unknown;
            m_ShareDate                            = DateTime.MinValue;
            m_IsDelete                             = CoBooleanType.Unknown;
            m_IsFail                               = CoBooleanType.Unknown;
			// The audit strings start empty, so MakeMan.Length is 0 on a new object instead of
			// throwing.
			m_strMakeMan                           = string.Empty;
			m_strMakeManType                       = string.Empty;
			m_MakeTime                             = DateTime.MinValue;
			m_strEditMan                           = string.Empty;
			m_EditTime                             = DateTime.MinValue;
			m_strRemark                            = string.Empty;
		}

		/// <summary>
		/// 复制引用对象的值
		/// </summary>
		public TBrResourceReportInfo(TBrResourceReportInfo reference) 
		{
            // On a null argument this returns at once without the default constructor's
            // assignments, so every field keeps its language default: strings are null, ints and
            // decimals are 0, and DateTimes are DateTime.MinValue. Example: new
            // TBrResourceReportInfo(null).ClickCounts is 0, while new
            // TBrResourceReportInfo().ClickCounts is int.MinValue, and the string getters return
            // null instead of string.Empty.
            if (reference == null) return;
			// Reads through the source's getters but writes the fields directly, so strings are
			// taken as they are and not trimmed again. Any untrimmed string that reached the
			// source's fields through Deserialize, XmlDeserialize or LoadFromJsonElement is copied
			// unchanged.
			m_strReportCode = reference.ReportCode;
            m_ReportState                          = reference.ReportState;
            m_strContent                           = reference.Content;
            m_strResourceCode                      = reference.ResourceCode;
            m_strTownCode                          = reference.TownCode;
            m_strSchoolCode                        = reference.SchoolCode;
            m_UnitType                             = reference.UnitType;
            m_strField                             = reference.Field;
            m_strSubjectCode                       = reference.SubjectCode;
            m_TermCode                             = reference.TermCode;
            m_strSchoolYearCode                    = reference.SchoolYearCode;
            m_strTeachingMaterialsCode             = reference.TeachingMaterialsCode;
            m_strChapterCode                       = reference.ChapterCode;
            m_strSubjectContentId                  = reference.SubjectContentId;
            m_strResourcesAttributeCode            = reference.ResourcesAttributeCode;
            // Ints, decimals and DateTimes are value types and are copied by value. Strings are
            // shared references, which causes no aliasing problem because .NET strings are
            // immutable.
            m_nApplicableTermCodeStrings           = reference.ApplicableTermCodeStrings;
            m_nUserCodeStrings                     = reference.UserCodeStrings;
            m_strEduType                           = reference.EduType;
            m_strResourcesCode                     = reference.ResourcesCode;
            m_SourceType                           = reference.SourceType;
            m_strSourceInfomation                  = reference.SourceInfomation;
            m_strCatalogCode                       = reference.CatalogCode;
            m_CatalogTime                          = reference.CatalogTime;
            // Unlike the default constructor, the copy takes all 78 fields, including the twelve
            // From/To date bounds. A copy of an object whose bounds were set therefore keeps them.
            m_FromCatalogTime                      = reference.FromCatalogTime;
            m_ToCatalogTime                        = reference.ToCatalogTime;
            m_strResourcesTitle                    = reference.ResourcesTitle;
            m_strResourcesMemo                     = reference.ResourcesMemo;
            m_strResourcesContent                  = reference.ResourcesContent;
            m_strResourcesType                     = reference.ResourcesType;
            m_strResourcesVersion                  = reference.ResourcesVersion;
            m_strLanguageCode                      = reference.LanguageCode;
            m_strCourseCode                        = reference.CourseCode;
            m_strKnowledgeCode                     = reference.KnowledgeCode;
            m_strResourcesStyle                    = reference.ResourcesStyle;
            m_ResourcesAuditStatus                 = reference.ResourcesAuditStatus;
            m_strResourcesKeyWords                 = reference.ResourcesKeyWords;
            m_strResourcesPress                    = reference.ResourcesPress;
            m_strResourcesAuthor                   = reference.ResourcesAuthor;
            m_strAuditorCode                       = reference.AuditorCode;
            m_AuditDate                            = reference.AuditDate;
            m_FromAuditDate                        = reference.FromAuditDate;
            m_ToAuditDate                          = reference.ToAuditDate;
            // The counters and their bounds are copied as plain ints. A source holding
            // int.MinValue yields a copy holding int.MinValue, so "unset" survives the copy.
            m_nClickCounts                         = reference.ClickCounts;
            m_nFromClickCounts                     = reference.FromClickCounts;
            m_nToClickCounts                       = reference.ToClickCounts;
            m_nDownLoadCounts                      = reference.DownLoadCounts;
            m_nFromDownLoadCounts                  = reference.FromDownLoadCounts;
            m_nToDownLoadCounts                    = reference.ToDownLoadCounts;
            m_nFavoriteCounts                      = reference.FavoriteCounts;
            m_nFromFavoriteCounts                  = reference.FromFavoriteCounts;
            m_nToFavoriteCounts                    = reference.ToFavoriteCounts;
            m_nCommentCounts                       = reference.CommentCounts;
            m_nFromCommentCounts                   = reference.FromCommentCounts;
            m_nToCommentCounts                     = reference.ToCommentCounts;
            m_decAvgMarks                          = reference.AvgMarks;
            m_decFromAvgMarks                      = reference.FromAvgMarks;
            m_decToAvgMarks                        = reference.ToAvgMarks;
            // CoBooleanType and CoEnumerateInteger values are assigned as they stand. How far the
            // copy is separate from the source depends on those types, which this class does not
            // define.
            m_IsRecommend                          = reference.IsRecommend;
            m_strRecommendCode                     = reference.RecommendCode;
            m_RecommendDate                        = reference.RecommendDate;
            m_FromRecommendDate                    = reference.FromRecommendDate;
            m_ToRecommendDate                      = reference.ToRecommendDate;
            m_IsShare                              = reference.IsShare;
            m_ShareDate                            = reference.ShareDate;
            m_FromShareDate                        = reference.FromShareDate;
            m_ToShareDate                          = reference.ToShareDate;
            m_IsDelete                             = reference.IsDelete;
            m_IsFail                               = reference.IsFail;
            m_strMakeMan                           = reference.MakeMan;
			m_strMakeManType                       = reference.MakeManType;
			m_MakeTime                             = reference.MakeTime;
            m_FromMakeTime                         = reference.FromMakeTime;
            m_ToMakeTime                           = reference.ToMakeTime;
			m_strEditMan                           = reference.EditMan;
			m_EditTime                             = reference.EditTime;
            m_FromEditTime                         = reference.FromEditTime;
            m_ToEditTime                           = reference.ToEditTime;
			// Remark is the last of 78 assignments. A field added to the class and missed here is
			// left at its language default in every copy and in every Clone result, without any
			// error.
			m_strRemark                            = reference.Remark;
		}
		/// <summary>
		/// 序列化函数
		/// </summary>
		/// <param name="info">序列化数据流</param>
		/// <param name="context">序列化目标</param>
		protected TBrResourceReportInfo(SerializationInfo info,StreamingContext context) : base(info,context) 
		{}

		/// <summary>
		/// 编码(要求：表记录唯一字段)
		/// </summary>
		public string ReportCode
		{
			// Every property in the class is a plain pair over one private field. The getters
			// return the field unchanged, and only the string setters transform the value, by
			// calling Trim.
			get
			{
				return m_strReportCode;
			}
			set 
			{
				// Trim strips leading and trailing white space, so " R01\t" is stored as "R01". A
				// null value throws NullReferenceException from Trim before the assignment, which
				// leaves the previous value in place.
				m_strReportCode = value.Trim();
			}
		}
		/// <summary>
		/// 举报类型：1是资源2是评论
		/// </summary>
		public CoEnumerateInteger ReportState
		{
			get
			{
				return this.m_ReportState;
			}
			set 
			{
				// Non-string setters store the value with no check, so any CoEnumerateInteger
				// value, Unknown included, is accepted.
				m_ReportState = value;
			}
		}
		/// <summary>
		/// 添加原因
		/// </summary>
		public string Content
		{
			get
			{
				return m_strContent;
			}
			set 
			{
				// Content, like every string property, cannot be set to null through the setter.
				// Assign string.Empty to clear it.
				m_strContent = value.Trim();
			}
		}
		/// <summary>
		/// 资源编码
		/// </summary>
		public string ResourceCode
		{
			get
			{
				return m_strResourceCode;
			}
			set
			{
				// Trimming applies only to values set through the property. A ResourceCode read by
				// Deserialize, XmlDeserialize or LoadFromJsonElement goes straight into the field
				// and keeps any surrounding white space.
				m_strResourceCode = value.Trim();
			}
		}
        /// <summary>
        /// 区县编码
        /// </summary>
        public string TownCode
        {
            get
            {
                return m_strTownCode;
            }
            set
            {
                // Inner white space survives the trim, so "  12 34 " becomes "12 34".
                m_strTownCode = value.Trim();
            }
        }
        /// <summary>
        /// 学校名称编码
        /// </summary>
        public string SchoolCode
        {
            get
            {
                return m_strSchoolCode;
            }
            set
            {
                m_strSchoolCode = value.Trim();
            }
        }
        /// <summary>
        /// 单位类型
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get
            {
                return this.m_UnitType;
            }
            set
            {
                m_UnitType = value;
            }
        }
        /// <summary>
        /// 学段
        /// </summary>
        public string Field
        {
            get
            {
                return m_strField;
            }
            set
            {
                m_strField = value.Trim();
            }
        }
        /// <summary>
        /// 科目编码
        /// </summary>
        public string SubjectCode
        {
            get
            {
                return m_strSubjectCode;
            }
            set
            {
                m_strSubjectCode = value.Trim();
            }
        }
        /// <summary>
        /// 学期
        /// </summary>
        public CoEnumerateInteger TermCode
        {
            get
            {
                return this.m_TermCode;
            }
            set
            {
                // TermCode is stored as given, with no link to SchoolYearCode or
                // ApplicableTermCodeStrings.
                m_TermCode = value;
            }
        }
        /// <summary>
        /// 学年编码
        /// </summary>
        public string SchoolYearCode
        {
            get
            {
                return m_strSchoolYearCode;
            }
            set
            {
                m_strSchoolYearCode = value.Trim();
            }
        }
        /// <summary>
        /// 教材编码
        /// </summary>
        public string TeachingMaterialsCode
        {
            get
            {
                return m_strTeachingMaterialsCode;
            }
            set
            {
                m_strTeachingMaterialsCode = value.Trim();
            }
        }
        /// <summary>
        /// 章/单元编码
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode = value.Trim();
            }
        }
        /// <summary>
        /// 章/单元ID
        /// </summary>
        public string SubjectContentId
        {
            get
            {
                return m_strSubjectContentId;
            }
            set
            {
                m_strSubjectContentId = value.Trim();
            }
        }
        /// <summary>
        /// 资源属性编码
        /// </summary>
        public string ResourcesAttributeCode
        {
            get
            {
                return m_strResourcesAttributeCode;
            }
            set
            {
                m_strResourcesAttributeCode = value.Trim();
            }
        }
        /// <summary>
        /// 适用学期编码长度
        /// </summary>
        public int ApplicableTermCodeStrings
        {
            get
            {
                return this.m_nApplicableTermCodeStrings;
            }
            set
            {
                // Stored as given. With no setter check, a negative value such as -3 is kept and
                // later written out by every converter.
                m_nApplicableTermCodeStrings = value;
            }
        }
        /// <summary>
        /// 年级班级长度
        /// </summary>
        public int UserCodeStrings
        {
            get
            {
                return this.m_nUserCodeStrings;
            }
            set
            {
                m_nUserCodeStrings = value;
            }
        }
        /// <summary>
        /// 教育类型
        /// </summary>
        public string EduType
        {
            get
            {
                return m_strEduType;
            }
            set
            {
                m_strEduType = value.Trim();
            }
        }
        /// <summary>
        /// 资源类型
        /// </summary>
        public string ResourcesCode
        {
            get
            {
                return m_strResourcesCode;
            }
            set
            {
                m_strResourcesCode = value.Trim();
            }
        }
        /// <summary>
        /// 来源方式
        /// </summary>
        public CoEnumerateInteger SourceType
        {
            get
            {
                return this.m_SourceType;
            }
            set
            {
                // Assigning Unknown here does not clear SourceInfomation; the two properties are
                // independent.
                m_SourceType = value;
            }
        }
        /// <summary>
        /// 来源方信息
        /// </summary>
        public string SourceInfomation
        {
            get
            {
                return m_strSourceInfomation;
            }
            set
            {
                m_strSourceInfomation = value.Trim();
            }
        }
        /// <summary>
        /// 编目人
        /// </summary>
        public string CatalogCode
        {
            get
            {
                return m_strCatalogCode;
            }
            set
            {
                m_strCatalogCode = value.Trim();
            }
        }
        /// <summary>
        /// 编目日期
        /// </summary>
        public DateTime CatalogTime
        {
            get
            {
                return this.m_CatalogTime;
            }
            set
            {
                // The record date is stored as is, including its DateTimeKind. No conversion to
                // local or UTC time happens in this class.
                m_CatalogTime = value;
            }
        }
        /// <summary>
        /// 编目日期(起始查询约束)
        /// </summary>
        public DateTime FromCatalogTime
        {
            get
            {
                return this.m_FromCatalogTime;
            }
            set
            {
                // Bound fields have the same plain setter. Nothing keeps FromCatalogTime earlier
                // than ToCatalogTime, so a From later than its To is stored without complaint.
                m_FromCatalogTime = value;
            }
        }
        /// <summary>
        /// 编目日期(终止查询约束)
        /// </summary>
        public DateTime ToCatalogTime
        {
            get
            {
                return this.m_ToCatalogTime;
            }
            set
            {
                m_ToCatalogTime = value;
            }
        }
        /// <summary>
        /// 资源标题
        /// </summary>
        public string ResourcesTitle
        {
            get
            {
                return m_strResourcesTitle;
            }
            set
            {
                m_strResourcesTitle = value.Trim();
            }
        }
        /// <summary>
        /// 资源简介
        /// </summary>
        public string ResourcesMemo
        {
            get
            {
                return m_strResourcesMemo;
            }
            set
            {
                m_strResourcesMemo = value.Trim();
            }
        }
        /// <summary>
        /// 资源内容
        /// </summary>
        public string ResourcesContent
        {
            get
            {
                return m_strResourcesContent;
            }
            set
            {
                m_strResourcesContent = value.Trim();
            }
        }
        /// <summary>
        /// 资源格式类型
        /// </summary>
        public string ResourcesType
        {
            get
            {
                return m_strResourcesType;
            }
            set
            {
                m_strResourcesType = value.Trim();
            }
        }
        /// <summary>
        /// 资源版本
        /// </summary>
        public string ResourcesVersion
        {
            get
            {
                return m_strResourcesVersion;
            }
            set
            {
                m_strResourcesVersion = value.Trim();
            }
        }
        /// <summary>
        /// 语言编码
        /// </summary>
        public string LanguageCode
        {
            get
            {
                return m_strLanguageCode;
            }
            set
            {
                m_strLanguageCode = value.Trim();
            }
        }
        /// <summary>
        /// 教学平台
        /// </summary>
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;
            }
            set
            {
                m_strCourseCode = value.Trim();
            }
        }
        /// <summary>
        /// 知识点编码
        /// </summary>
        public string KnowledgeCode
        {
            get
            {
                return m_strKnowledgeCode;
            }
            set
            {
                m_strKnowledgeCode = value.Trim();
            }
        }
        /// <summary>
        /// 资源风格
        /// </summary>
        public string ResourcesStyle
        {
            get
            {
                return m_strResourcesStyle;
            }
            set
            {
                m_strResourcesStyle = value.Trim();
            }
        }
        /// <summary>
        /// 审核状态
        /// </summary>
        public CoEnumerateInteger ResourcesAuditStatus
        {
            get
            {
                return this.m_ResourcesAuditStatus;
            }
            set
            {
                // Changing the audit status sets only this field. AuditorCode and AuditDate keep
                // whatever they held.
                m_ResourcesAuditStatus = value;
            }
        }
        /// <summary>
        /// 关键词
        /// </summary>
        public string ResourcesKeyWords
        {
            get
            {
                return m_strResourcesKeyWords;
            }
            set
            {
                m_strResourcesKeyWords = value.Trim();
            }
        }
        /// <summary>
        /// 出版社
        /// </summary>
        public string ResourcesPress
        {
            get
            {
                return m_strResourcesPress;
            }
            set
            {
                m_strResourcesPress = value.Trim();
            }
        }
        /// <summary>
        /// 专家
        /// </summary>
        public string ResourcesAuthor
        {
            get
            {
                return m_strResourcesAuthor;
            }
            set
            {
                m_strResourcesAuthor = value.Trim();
            }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditorCode
        {
            get
            {
                return m_strAuditorCode;
            }
            set
            {
                m_strAuditorCode = value.Trim();
            }
        }
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime AuditDate
        {
            get
            {
                return this.m_AuditDate;
            }
            set
            {
                m_AuditDate = value;
            }
        }
        /// <summary>
        /// 审核日期(起始查询约束)
        /// </summary>
        public DateTime FromAuditDate
        {
            get
            {
                return this.m_FromAuditDate;
            }
            set
            {
                m_FromAuditDate = value;
            }
        }
        /// <summary>
        /// 审核日期(终止查询约束)
        /// </summary>
        public DateTime ToAuditDate
        {
            get
            {
                return this.m_ToAuditDate;
            }
            set
            {
                m_ToAuditDate = value;
            }
        }
        /// <summary>
        /// 点击次数
        /// </summary>
        public int ClickCounts
        {
            get
            {
                return this.m_nClickCounts;
            }
            set
            {
                // The class has no increment method. To add one click, a caller reads ClickCounts
                // and sets it back plus one, and on an unset object that starts from int.MinValue
                // and gives -2147483647.
                m_nClickCounts = value;
            }
        }
        /// <summary>
        /// 点击次数(起始查询约束)
        /// </summary>
        public int FromClickCounts
        {
            get
            {
                return this.m_nFromClickCounts;
            }
            set
            {
                // Counter bounds are independent ints. Setting FromClickCounts to 10 leaves
                // ToClickCounts at int.MinValue until it is assigned too.
                m_nFromClickCounts = value;
            }
        }
        /// <summary>
        /// 点击次数(终止查询约束)
        /// </summary>
        public int ToClickCounts
        {
            get
            {
                return this.m_nToClickCounts;
            }
            set
            {
                m_nToClickCounts = value;
            }
        }
        /// <summary>
        /// 下载次数
        /// </summary>
        public int DownLoadCounts
        {
            get
            {
                return this.m_nDownLoadCounts;
            }
            set
            {
                // The setter does not protect against int overflow. The arithmetic the caller
                // performs before assigning decides whether int.MaxValue + 1 wraps, since
                // unchecked is the default C# context.
                m_nDownLoadCounts = value;
            }
        }
        /// <summary>
        /// 下载次数(起始查询约束)
        /// </summary>
        public int FromDownLoadCounts
        {
            get
            {
                return this.m_nFromDownLoadCounts;
            }
            set
            {
                m_nFromDownLoadCounts = value;
            }
        }
        /// <summary>
        /// 下载次数(终止查询约束)
        /// </summary>
        public int ToDownLoadCounts
        {
            get
            {
                return this.m_nToDownLoadCounts;
            }
            set
            {
                m_nToDownLoadCounts = value;
            }
        }
        /// <summary>
        /// 收藏次数
        /// </summary>
        public int FavoriteCounts
        {
            get
            {
                return this.m_nFavoriteCounts;
            }
            set
            {
                m_nFavoriteCounts = value;
            }
        }
        /// <summary>
        /// 收藏次数(起始查询约束)
        /// </summary>
        public int FromFavoriteCounts
        {
            get
            {
                return this.m_nFromFavoriteCounts;
            }
            set
            {
                m_nFromFavoriteCounts = value;
            }
        }
        /// <summary>
        /// 收藏次数(终止查询约束)
        /// </summary>
        public int ToFavoriteCounts
        {
            get
            {
                return this.m_nToFavoriteCounts;
            }
            set
            {
                m_nToFavoriteCounts = value;
            }
        }
        /// <summary>
        /// 评论次数
        /// </summary>
        public int CommentCounts
        {
            get
            {
                return this.m_nCommentCounts;
            }
            set
            {
                m_nCommentCounts = value;
            }
        }
        /// <summary>
        /// 评论次数(起始查询约束)
        /// </summary>
        public int FromCommentCounts
        {
            get
            {
                return this.m_nFromCommentCounts;
            }
            set
            {
                m_nFromCommentCounts = value;
            }
        }
        /// <summary>
        /// 评论次数(终止查询约束)
        /// </summary>
        public int ToCommentCounts
        {
            get
            {
                return this.m_nToCommentCounts;
            }
            set
            {
                m_nToCommentCounts = value;
            }
        }
        /// <summary>
        /// 平均评分
        /// </summary>
        public decimal AvgMarks
        {
            get
            {
                return this.m_decAvgMarks;
            }
            set
            {
                // Decimal keeps the scale it was given, so 4.50m stays 4.50m in the field. No
                // rounding or clamping is applied.
                m_decAvgMarks = value;
            }
        }
        /// <summary>
        /// 平均评分(起始查询约束)
        /// </summary>
        public decimal FromAvgMarks
        {
            get
            {
                return this.m_decFromAvgMarks;
            }
            set
            {
                // The mark bounds start at -1 like AvgMarks itself. A bound of -1 is just a stored
                // decimal here, with no special handling in this class.
                m_decFromAvgMarks = value;
            }
        }
        /// <summary>
        /// 平均评分(终止查询约束)
        /// </summary>
        public decimal ToAvgMarks
        {
            get
            {
                return this.m_decToAvgMarks;
            }
            set
            {
                m_decToAvgMarks = value;
            }
        }
        /// <summary>
        /// 是否推荐
        /// </summary>
        public CoBooleanType IsRecommend
        {
            get
            {
                return this.m_IsRecommend;
            }
            set
            {
                // CoBooleanType values pass straight through. Unknown is an ordinary stored value,
                // not a reset of anything else.
                m_IsRecommend = value;
            }
        }
        /// <summary>
        /// 推荐人
        /// </summary>
        public string RecommendCode
        {
            get
            {
                return m_strRecommendCode;
            }
            set
            {
                m_strRecommendCode = value.Trim();
            }
        }
        /// <summary>
        /// 推荐日期
        /// </summary>
        public DateTime RecommendDate
        {
            get
            {
                return this.m_RecommendDate;
            }
            set
            {
                // RecommendDate is not stamped when IsRecommend changes; the caller sets both.
                m_RecommendDate = value;
            }
        }
        /// <summary>
        /// 推荐日期(起始查询约束)
        /// </summary>
        public DateTime FromRecommendDate
        {
            get
            {
                return this.m_FromRecommendDate;
            }
            set
            {
                m_FromRecommendDate = value;
            }
        }
        /// <summary>
        /// 推荐日期(终止查询约束)
        /// </summary>
        public DateTime ToRecommendDate
        {
            get
            {
                return this.m_ToRecommendDate;
            }
            set
            {
                m_ToRecommendDate = value;
            }
        }
        /// <summary>
        /// 是否分享
        /// </summary>
        public CoBooleanType IsShare
        {
            get
            {
                return this.m_IsShare;
            }
            set
            {
                // Setting IsShare leaves ShareDate untouched, whatever the new flag value.
                m_IsShare = value;
            }
        }
        /// <summary>
        /// 分享日期
        /// </summary>
        public DateTime ShareDate
        {
            get
            {
                return this.m_ShareDate;
            }
            set
            {
                m_ShareDate = value;
            }
        }
        /// <summary>
        /// 分享日期(起始查询约束)
        /// </summary>
        public DateTime FromShareDate
        {
            get
            {
                return this.m_FromShareDate;
            }
            set
            {
                m_FromShareDate = value;
            }
        }
        /// <summary>
        /// 分享日期(终止查询约束)
        /// </summary>
        public DateTime ToShareDate
        {
            get
            {
                return this.m_ToShareDate;
            }
            set
            {
                m_ToShareDate = value;
            }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsDelete
        {
            get
            {
                return this.m_IsDelete;
            }
            set
            {
                // IsDelete is only stored. Changing it does not remove the object from anything.
                m_IsDelete = value;
            }
        }
        /// <summary>
        /// 是否作废
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return this.m_IsFail;
            }
            set
            {
                // IsFail is independent of IsDelete. Both can hold any CoBooleanType value at the
                // same time.
                m_IsFail = value;
            }
        }
		/// <summary>
		/// 登记人
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set 
			{
				// MakeMan and the other audit strings trim like all string properties. MakeTime
				// must be set by the caller, since nothing here stamps it.
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
		/// 登记人类型
		/// </summary>
		public string MakeManType
		{
			get
			{
				return m_strMakeManType;
			}
			set 
			{
				m_strMakeManType = value.Trim();
			}
		}
		/// <summary>
		/// 登记时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return this.m_MakeTime;
			}
			set
			{
				// Stored as is. MakeTime on a new object is DateTime.MinValue until assigned.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 登记时间(起始查询约束)
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return this.m_FromMakeTime;
			}
			set
			{
				// The From/To audit-time bounds are only carried through the copy and the
				// converters. No code here reads them.
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// 登记时间(终止查询约束)
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return this.m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		/// <summary>
		/// 最后修改人
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set 
			{
				m_strEditMan = value.Trim();
			}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return this.m_EditTime;
			}
			set
			{
				// EditTime is not updated when any other property changes; every setter touches
				// only its own field.
				m_EditTime = value;
			}
		}
		/// <summary>
		/// 修改时间(起始查询约束)
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return this.m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		/// <summary>
		/// 修改时间(终止查询约束)
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return this.m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set 
			{
				// Remark is the final property. A property added after it needs its field added to
				// the copy constructor and all six converters, or it will not survive Clone and
				// serialization.
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// 从序列化流中读取时，自动调用此函数确序列化对象的初值
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            // Reads every field back by name from SerializationInfo. The order here does not
            // matter, because lookup is by key, but each key must exist or the GetXxx call throws
            // SerializationException. The serialization constructor has an empty body and passes
            // info and context to the base constructor, so these fields are filled only if that
            // path reaches this override. Values go into the fields directly and skip the Trim in
            // the setters.
            m_strReportCode                        = info.GetString("ReportCode");
            // Enumerate values are fetched with GetValue and the explicit type CoEnumerateInteger,
            // then cast. The type passed matches what Serialize declares for the same key.
            m_ReportState                          = (CoEnumerateInteger)info.GetValue("ReportState", typeof(CoEnumerateInteger));
            m_strContent                           = info.GetString("Content");
            m_strResourceCode                      = info.GetString("ResourceCode");
            m_strTownCode                          = info.GetString("TownCode");
            m_strSchoolCode                        = info.GetString("SchoolCode");
            m_UnitType                             = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strField                             = info.GetString("Field");
            m_strSubjectCode                       = info.GetString("SubjectCode");
            m_TermCode                             = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
            m_strSchoolYearCode                    = info.GetString("SchoolYearCode");
            m_strTeachingMaterialsCode             = info.GetString("TeachingMaterialsCode");
            m_strChapterCode                       = info.GetString("ChapterCode");
            m_strSubjectContentId                  = info.GetString("SubjectContentId");
            m_strResourcesAttributeCode            = info.GetString("ResourcesAttributeCode");
            // GetInt32 returns the stored int. A stream carrying int.MinValue restores it, so an
            // unset counter stays recognisably unset across the round trip.
            m_nApplicableTermCodeStrings           = info.GetInt32("ApplicableTermCodeStrings");
            m_nUserCodeStrings                     = info.GetInt32("UserCodeStrings");
            m_strEduType                           = info.GetString("EduType");
            m_strResourcesCode                     = info.GetString("ResourcesCode");
            m_SourceType                           = (CoEnumerateInteger)info.GetValue("SourceType", typeof(CoEnumerateInteger));
            m_strSourceInfomation                  = info.GetString("SourceInfomation");
            m_strCatalogCode                       = info.GetString("CatalogCode");
            // DateTimes come back through GetDateTime, so an unset date written as
            // DateTime.MinValue is read as DateTime.MinValue again.
            m_CatalogTime                          = info.GetDateTime("CatalogTime");
            m_FromCatalogTime                      = info.GetDateTime("FromCatalogTime");
            m_ToCatalogTime                        = info.GetDateTime("ToCatalogTime");
            m_strResourcesTitle                    = info.GetString("ResourcesTitle");
            m_strResourcesMemo                     = info.GetString("ResourcesMemo");
            m_strResourcesContent                  = info.GetString("ResourcesContent");
            m_strResourcesType                     = info.GetString("ResourcesType");
            m_strResourcesVersion                  = info.GetString("ResourcesVersion");
            m_strLanguageCode                      = info.GetString("LanguageCode");
            m_strCourseCode                        = info.GetString("CourseCode");
            m_strKnowledgeCode                     = info.GetString("KnowledgeCode");
            m_strResourcesStyle                    = info.GetString("ResourcesStyle");
            // This read must use the key "ResourcesAuditStatus" exactly as Serialize writes it. A
            // one-letter difference makes the lookup throw for every stream.
            m_ResourcesAuditStatus                 = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus", typeof(CoEnumerateInteger));
            m_strResourcesKeyWords                 = info.GetString("ResourcesKeyWords");
            m_strResourcesPress                    = info.GetString("ResourcesPress");
            m_strResourcesAuthor                   = info.GetString("ResourcesAuthor");
            m_strAuditorCode                       = info.GetString("AuditorCode");
            m_AuditDate                            = info.GetDateTime("AuditDate");
            m_FromAuditDate                        = info.GetDateTime("FromAuditDate");
            m_ToAuditDate                          = info.GetDateTime("ToAuditDate");
            m_nClickCounts                         = info.GetInt32("ClickCounts");
            m_nFromClickCounts                     = info.GetInt32("FromClickCounts");
            m_nToClickCounts                       = info.GetInt32("ToClickCounts");
            m_nDownLoadCounts                      = info.GetInt32("DownLoadCounts");
            m_nFromDownLoadCounts                  = info.GetInt32("FromDownLoadCounts");
            m_nToDownLoadCounts                    = info.GetInt32("ToDownLoadCounts");
            m_nFavoriteCounts                      = info.GetInt32("FavoriteCounts");
            m_nFromFavoriteCounts                  = info.GetInt32("FromFavoriteCounts");
            m_nToFavoriteCounts                    = info.GetInt32("ToFavoriteCounts");
            m_nCommentCounts                       = info.GetInt32("CommentCounts");
            m_nFromCommentCounts                   = info.GetInt32("FromCommentCounts");
            m_nToCommentCounts                     = info.GetInt32("ToCommentCounts");
            // GetDecimal restores the -1 marker of an unset mark as -1m.
            m_decAvgMarks                          = info.GetDecimal("AvgMarks");
            m_decFromAvgMarks                      = info.GetDecimal("FromAvgMarks");
            m_decToAvgMarks                        = info.GetDecimal("ToAvgMarks");
            // The requested type comes from GetType on the field's current value, not from typeof
            // as for CoEnumerateInteger. The cast to CoBooleanType then yields the stored value.
            m_IsRecommend                          = (CoBooleanType)info.GetValue("IsRecommend", m_IsRecommend.GetType());
            m_strRecommendCode                     = info.GetString("RecommendCode");
            m_RecommendDate                        = info.GetDateTime("RecommendDate");
            m_FromRecommendDate                    = info.GetDateTime("FromRecommendDate");
            m_ToRecommendDate                      = info.GetDateTime("ToRecommendDate");
            m_IsShare                              = (CoBooleanType)info.GetValue("IsShare", m_IsShare.GetType());
            m_ShareDate                            = info.GetDateTime("ShareDate");
            m_FromShareDate                        = info.GetDateTime("FromShareDate");
            m_ToShareDate                          = info.GetDateTime("ToShareDate");
            // IsDelete and IsFail are read with the same GetType pattern as IsRecommend and
            // IsShare. Each uses the runtime type of its own field.
            m_IsDelete                             = (CoBooleanType)info.GetValue("IsDelete", m_IsDelete.GetType());
            m_IsFail                               = (CoBooleanType)info.GetValue("IsFail", m_IsFail.GetType());
			m_strMakeMan                           = info.GetString("MakeMan");
			m_strMakeManType                       = info.GetString("MakeManType");
			m_MakeTime                             = info.GetDateTime("MakeTime");
            m_FromMakeTime                         = info.GetDateTime("FromMakeTime");
            m_ToMakeTime                           = info.GetDateTime("ToMakeTime");
			m_strEditMan                           = info.GetString("EditMan");
			m_EditTime                             = info.GetDateTime("EditTime");
            m_FromEditTime                         = info.GetDateTime("FromEditTime");
            m_ToEditTime                           = info.GetDateTime("ToEditTime");
			// Remark is read last only by position in the source. A key added to Serialize must
			// also be read here, and a key read here but never written there makes every
			// deserialization fail.
			m_strRemark                            = info.GetString("Remark");
		}

		/// <summary>
		/// 向序列化流写入数据时，自动调用此函数
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes each field under a string key with its declared type. The key names are the
			// contract with Deserialize and are reused as the JSON keys, so renaming one means
			// changing it in Serialize, Deserialize, SaveToJsonElement and LoadFromJsonElement.
			info.AddValue("ReportCode",                  m_strReportCode,                    typeof(string));
            // The explicit type argument records the value as CoEnumerateInteger, matching the
            // typeof used when Deserialize fetches "ReportState".
            info.AddValue("ReportState",                 m_ReportState,                      typeof(CoEnumerateInteger));
            info.AddValue("Content",                     m_strContent,                       typeof(string));
            info.AddValue("ResourceCode",                m_strResourceCode,                  typeof(string));
            info.AddValue("TownCode",                    m_strTownCode,                      typeof(string));
            info.AddValue("SchoolCode",                  m_strSchoolCode,                    typeof(string));
            // The value is written as it stands. A stream from a new object carries Unknown here.
            info.AddValue("UnitType",                    m_UnitType,                         typeof(CoEnumerateInteger));
            info.AddValue("Field",                       m_strField,                         typeof(string));
            info.AddValue("SubjectCode",                 m_strSubjectCode,                   typeof(string));
            info.AddValue("TermCode",                    m_TermCode,                         typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearCode",              m_strSchoolYearCode,                typeof(string));
            info.AddValue("TeachingMaterialsCode",       m_strTeachingMaterialsCode,         typeof(string));
            info.AddValue("ChapterCode",                 m_strChapterCode,                   typeof(string));
            info.AddValue("SubjectContentId",            m_strSubjectContentId,              typeof(string));
            info.AddValue("ResourcesAttributeCode",      m_strResourcesAttributeCode,        typeof(string));
            // Ints are written as they are, including the int.MinValue marker, so a stream from an
            // untouched object carries -2147483648 for ApplicableTermCodeStrings.
            info.AddValue("ApplicableTermCodeStrings",   m_nApplicableTermCodeStrings,       typeof(int));
            info.AddValue("UserCodeStrings",             m_nUserCodeStrings,                 typeof(int));
            info.AddValue("EduType",                     m_strEduType,                       typeof(string));
            info.AddValue("ResourcesCode",               m_strResourcesCode,                 typeof(string));
            info.AddValue("SourceType",                  m_SourceType,                       typeof(CoEnumerateInteger));
            info.AddValue("SourceInfomation",            m_strSourceInfomation,              typeof(string));
            info.AddValue("CatalogCode",                 m_strCatalogCode,                   typeof(string));
            // All 18 DateTime fields are written, including every From/To bound, so bounds set on
            // the sending side arrive with the object.
            info.AddValue("CatalogTime",                 m_CatalogTime,                      typeof(DateTime));
            info.AddValue("FromCatalogTime",             m_FromCatalogTime,                  typeof(DateTime));
            info.AddValue("ToCatalogTime",               m_ToCatalogTime,                    typeof(DateTime));
            info.AddValue("ResourcesTitle",              m_strResourcesTitle,                typeof(string));
            info.AddValue("ResourcesMemo",               m_strResourcesMemo,                 typeof(string));
            info.AddValue("ResourcesContent",            m_strResourcesContent,              typeof(string));
            info.AddValue("ResourcesType",               m_strResourcesType,                 typeof(string));
            info.AddValue("ResourcesVersion",            m_strResourcesVersion,              typeof(string));
            info.AddValue("LanguageCode",                m_strLanguageCode,                  typeof(string));
            info.AddValue("CourseCode",                  m_strCourseCode,                    typeof(string));
            info.AddValue("KnowledgeCode",               m_strKnowledgeCode,                 typeof(string));
            info.AddValue("ResourcesStyle",              m_strResourcesStyle,                typeof(string));
            info.AddValue("ResourcesAuditStatus",        m_ResourcesAuditStatus,             typeof(CoEnumerateInteger));
            info.AddValue("ResourcesKeyWords",           m_strResourcesKeyWords,             typeof(string));
            info.AddValue("ResourcesPress",              m_strResourcesPress,                typeof(string));
            info.AddValue("ResourcesAuthor",             m_strResourcesAuthor,               typeof(string));
            info.AddValue("AuditorCode",                 m_strAuditorCode,                   typeof(string));
            info.AddValue("AuditDate",                   m_AuditDate,                        typeof(DateTime));
            info.AddValue("FromAuditDate",               m_FromAuditDate,                    typeof(DateTime));
            info.AddValue("ToAuditDate",                 m_ToAuditDate,                      typeof(DateTime));
            // Each counter group writes three keys, for example "ClickCounts", "FromClickCounts"
            // and "ToClickCounts", and Deserialize reads the same three names.
            info.AddValue("ClickCounts",                 m_nClickCounts,                     typeof(int));
            info.AddValue("FromClickCounts",             m_nFromClickCounts,                 typeof(int));
            info.AddValue("ToClickCounts",               m_nToClickCounts,                   typeof(int));
            info.AddValue("DownLoadCounts",              m_nDownLoadCounts,                  typeof(int));
            info.AddValue("FromDownLoadCounts",          m_nFromDownLoadCounts,              typeof(int));
            info.AddValue("ToDownLoadCounts",            m_nToDownLoadCounts,                typeof(int));
            info.AddValue("FavoriteCounts",              m_nFavoriteCounts,                  typeof(int));
            info.AddValue("FromFavoriteCounts",          m_nFromFavoriteCounts,              typeof(int));
            info.AddValue("ToFavoriteCounts",            m_nToFavoriteCounts,                typeof(int));
            info.AddValue("CommentCounts",               m_nCommentCounts,                   typeof(int));
            info.AddValue("FromCommentCounts",           m_nFromCommentCounts,               typeof(int));
            info.AddValue("ToCommentCounts",             m_nToCommentCounts,                 typeof(int));
            // Marks are written with typeof(decimal). Because decimal is a value type, there is
            // never a null to handle.
            info.AddValue("AvgMarks",                    m_decAvgMarks,                      typeof(decimal));
            info.AddValue("FromAvgMarks",                m_decFromAvgMarks,                  typeof(decimal));
            info.AddValue("ToAvgMarks",                  m_decToAvgMarks,                    typeof(decimal));
            // CoBooleanType values are declared with typeof(CoBooleanType) here, while Deserialize
            // asks for the field's runtime type. The two agree as long as that runtime type is
            // CoBooleanType itself.
            info.AddValue("IsRecommend",                 m_IsRecommend,                      typeof(CoBooleanType));
            info.AddValue("RecommendCode",               m_strRecommendCode,                 typeof(string));
            info.AddValue("RecommendDate",               m_RecommendDate,                    typeof(DateTime));
            info.AddValue("FromRecommendDate",           m_FromRecommendDate,                typeof(DateTime));
            info.AddValue("ToRecommendDate",             m_ToRecommendDate,                  typeof(DateTime));
            info.AddValue("IsShare",                     m_IsShare,                          typeof(CoBooleanType));
            info.AddValue("ShareDate",                   m_ShareDate,                        typeof(DateTime));
            info.AddValue("FromShareDate",               m_FromShareDate,                    typeof(DateTime));
            info.AddValue("ToShareDate",                 m_ToShareDate,                      typeof(DateTime));
            info.AddValue("IsDelete",                    m_IsDelete,                         typeof(CoBooleanType));
            info.AddValue("IsFail",                      m_IsFail,                           typeof(CoBooleanType));
            // A string field is written as it stands, white space included, since no trimming
            // happens on the way out.
            info.AddValue("MakeMan",                     m_strMakeMan,                       typeof(string));
			info.AddValue("MakeManType",                 m_strMakeManType,                   typeof(string));
			info.AddValue("MakeTime",                    m_MakeTime,                         typeof(DateTime));
            info.AddValue("FromMakeTime",                m_FromMakeTime,                     typeof(DateTime));
            info.AddValue("ToMakeTime",                  m_ToMakeTime,                       typeof(DateTime));
			info.AddValue("EditMan",                     m_strEditMan,                       typeof(string));
			info.AddValue("EditTime",                    m_EditTime,                         typeof(DateTime));
            info.AddValue("FromEditTime",                m_FromEditTime,                     typeof(DateTime));
            info.AddValue("ToEditTime",                  m_ToEditTime,                       typeof(DateTime));
			// This is the last key, making 78 written in all. Deserialize reads the same 78 names.
			info.AddValue("Remark",                      m_strRemark,                        typeof(string));
		}

		/// <summary>
		/// 反序列化函数
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
            // Reads the fields as an unnamed sequence of XML elements, in exactly the order
            // XmlSerialize writes them. Position is the only link between an element and its
            // field. Reordering, inserting or removing a line here without the matching change in
            // XmlSerialize shifts every later field. A type mismatch then typically makes
            // XmlSerializer.Deserialize throw InvalidOperationException, while two swapped string
            // fields would load into each other without error.
            XmlSerializer Serializer;

            // A new XmlSerializer is built for each element and typed to the field about to be
            // read. The type fixes the expected root element, such as <string> for strings and
            // <int> for ints.
            Serializer = new XmlSerializer(typeof(string));
            // Each Deserialize call consumes one element from the reader's current position. The
            // reader must already be on the first field's element when this method starts.
            m_strReportCode                        = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The second element must be a CoEnumerateInteger, so a stream whose second element is
            // a string fails here.
            m_ReportState                          = (CoEnumerateInteger)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strContent                           = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourceCode                      = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strTownCode                          = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strSchoolCode                        = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType                             = (CoEnumerateInteger)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strField                             = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strSubjectCode                       = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode                             = (CoEnumerateInteger)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strSchoolYearCode                    = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strTeachingMaterialsCode             = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strChapterCode                       = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strSubjectContentId                  = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesAttributeCode            = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            // Int fields come back through an XmlSerializer for int, so <int>-2147483648</int>
            // restores the unset marker exactly.
            m_nApplicableTermCodeStrings           = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nUserCodeStrings                     = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strEduType                           = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesCode                     = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_SourceType                           = (CoEnumerateInteger)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strSourceInfomation                  = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strCatalogCode                       = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            // DateTime elements are parsed by XmlSerializer's own date handling. The three catalog
            // dates follow CatalogCode and come before ResourcesTitle in this sequence.
            m_CatalogTime                          = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromCatalogTime                      = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToCatalogTime                        = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesTitle                    = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesMemo                     = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesContent                  = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesType                     = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesVersion                  = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strLanguageCode                      = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strCourseCode                        = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strKnowledgeCode                     = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesStyle                    = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourcesAuditStatus                 = (CoEnumerateInteger)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesKeyWords                 = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesPress                    = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strResourcesAuthor                   = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strAuditorCode                       = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            // The audit date and its two bounds are three consecutive DateTime elements. Swapping
            // two of these lines here alone would load without error but put values in the wrong
            // fields.
            m_AuditDate                            = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromAuditDate                        = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToAuditDate                          = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            // The twelve counter ints form one run of same-typed elements, so their order must
            // match XmlSerialize exactly; a mismatch cannot be detected by type.
            m_nClickCounts                         = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nFromClickCounts                     = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nToClickCounts                       = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nDownLoadCounts                      = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nFromDownLoadCounts                  = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nToDownLoadCounts                    = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nFavoriteCounts                      = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nFromFavoriteCounts                  = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nToFavoriteCounts                    = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nCommentCounts                       = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nFromCommentCounts                   = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(int));
            m_nToCommentCounts                     = (int)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(decimal));
            // Decimal marks are read back as written, so the -1 marker round-trips as -1m.
            m_decAvgMarks                          = (decimal)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(decimal));
            m_decFromAvgMarks                      = (decimal)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(decimal));
            m_decToAvgMarks                        = (decimal)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            // CoBooleanType uses its own serializer, so the element form it expects is decided by
            // how XmlSerializer handles that type, not by this class.
            m_IsRecommend                          = (CoBooleanType)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
            m_strRecommendCode                     = (string)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_RecommendDate                        = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromRecommendDate                    = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToRecommendDate                      = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsShare                              = (CoBooleanType)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ShareDate                            = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromShareDate                        = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToShareDate                          = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete                             = (CoBooleanType)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsDelete and IsFail are adjacent elements of the same type. Swapping their lines
            // here alone would load each into the other without any error.
            m_IsFail                               = (CoBooleanType)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
			m_strMakeMan                           = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(string));
			m_strMakeManType                       = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			// MakeTime is followed by its two bounds before EditMan, the same order XmlSerialize
			// uses.
			m_MakeTime                             = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime                         = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime                           = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
			m_strEditMan                           = (string)Serializer.Deserialize(reader);
			Serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime                             = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime                         = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime                           = (DateTime)Serializer.Deserialize(reader);
            Serializer = new XmlSerializer(typeof(string));
			// Remark is the 78th and last element read. Anything written after the object's
			// elements stays unread in the reader.
			m_strRemark                            = (string)Serializer.Deserialize(reader);
		}
		/// <summary>
		/// 序列化函数
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
            // Writes the 78 fields as consecutive XML elements without field names, in the fixed
            // order XmlDeserialize reads them back.
            XmlSerializer Serializer;

            // One serializer per element, typed to the field, so each element's name comes from
            // the value's type, not from the field name.
            Serializer = new XmlSerializer(typeof(string));
            // Written first, matching the first read in XmlDeserialize. The sequence continues
            // with ReportState, Content and ResourceCode.
            Serializer.Serialize(writer,m_strReportCode);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            Serializer.Serialize(writer,m_ReportState);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strContent);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourceCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strTownCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strSchoolCode);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            Serializer.Serialize(writer,m_UnitType);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strField);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strSubjectCode);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            Serializer.Serialize(writer,m_TermCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strSchoolYearCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strTeachingMaterialsCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strChapterCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strSubjectContentId);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesAttributeCode);
            Serializer = new XmlSerializer(typeof(int));
            // An unset object writes its marker values, so this element carries int.MinValue, like
            // every untouched counter after it.
            Serializer.Serialize(writer,m_nApplicableTermCodeStrings);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nUserCodeStrings);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strEduType);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesCode);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            Serializer.Serialize(writer,m_SourceType);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strSourceInfomation);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strCatalogCode);
            Serializer = new XmlSerializer(typeof(DateTime));
            // Dates are written even when they hold DateTime.MinValue, so the element count never
            // depends on which fields were set.
            Serializer.Serialize(writer,m_CatalogTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_FromCatalogTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_ToCatalogTime);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesTitle);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesMemo);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesContent);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesType);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesVersion);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strLanguageCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strCourseCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strKnowledgeCode);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesStyle);
            Serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            Serializer.Serialize(writer,m_ResourcesAuditStatus);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesKeyWords);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesPress);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strResourcesAuthor);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strAuditorCode);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_AuditDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_FromAuditDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_ToAuditDate);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nClickCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nFromClickCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nToClickCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nDownLoadCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nFromDownLoadCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nToDownLoadCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nFavoriteCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nFromFavoriteCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nToFavoriteCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nCommentCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nFromCommentCounts);
            Serializer = new XmlSerializer(typeof(int));
            Serializer.Serialize(writer,m_nToCommentCounts);
            Serializer = new XmlSerializer(typeof(decimal));
            // The -1 marker for an unset mark is written as an ordinary decimal value, with
            // nothing in the XML showing it as absent.
            Serializer.Serialize(writer,m_decAvgMarks);
            Serializer = new XmlSerializer(typeof(decimal));
            Serializer.Serialize(writer,m_decFromAvgMarks);
            Serializer = new XmlSerializer(typeof(decimal));
            Serializer.Serialize(writer,m_decToAvgMarks);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            // CoBooleanType and CoEnumerateInteger values each use a serializer built for their
            // type, matching the types XmlDeserialize builds at the same positions.
            Serializer.Serialize(writer,m_IsRecommend);
            Serializer = new XmlSerializer(typeof(string));
            Serializer.Serialize(writer,m_strRecommendCode);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_RecommendDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_FromRecommendDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_ToRecommendDate);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            Serializer.Serialize(writer,m_IsShare);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_ShareDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_FromShareDate);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer,m_ToShareDate);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            Serializer.Serialize(writer,m_IsDelete);
            Serializer = new XmlSerializer(typeof(CoBooleanType));
            Serializer.Serialize(writer,m_IsFail);
            Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer,m_strMakeMan); 
			Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer,m_strMakeManType);
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer,m_MakeTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            // The From/To make-time bounds sit between MakeTime and EditMan in the sequence. Any
            // new field must go at the same index here and in XmlDeserialize.
            Serializer.Serialize(writer, m_FromMakeTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer, m_ToMakeTime);
            Serializer = new XmlSerializer(typeof(string));
			Serializer.Serialize(writer,m_strEditMan); 
			Serializer = new XmlSerializer(typeof(DateTime));
			Serializer.Serialize(writer,m_EditTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer, m_FromEditTime);
            Serializer = new XmlSerializer(typeof(DateTime));
            Serializer.Serialize(writer, m_ToEditTime);
            Serializer = new XmlSerializer(typeof(string));
			// Remark closes the sequence, and XmlDeserialize expects exactly this element last.
			Serializer.Serialize(writer,m_strRemark); 
		}

		/// <summary>
		/// 深层复制
		/// </summary>
		/// <returns>复制生成的实例</returns>
		public override object Clone()
		{
			// Returns a new object built by the copy constructor, so the result holds the same 78
			// field values. Value-type fields are independent copies and strings share immutable
			// instances, while the depth of the CoEnumerateInteger and CoBooleanType copies
			// follows from those types. The return type is object, so callers cast back to
			// TBrResourceReportInfo.
			return new TBrResourceReportInfo(this);
		}
        /// <summary>
        /// 将数据存储到Json对象元素上
        /// </summary>
        /// <param name="element">Json对象元素</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Puts each field into the supplied Hashtable under the same key names the binary form
            // uses. A Hashtable has no order, so the sequence of calls does not matter. What
            // happens when a key is already present is left to the inherited JsonSetXxx helpers.
            JsonSetString                        (element, "ReportCode",                   m_strReportCode);
            // Each field type has its own helper: string, enumerate integer, integer, decimal,
            // DateTime and boolean type. The form each value takes in the element is decided by
            // those inherited helpers.
            JsonSetEnumerateInteger              (element, "ReportState",                  m_ReportState);
            JsonSetString                        (element, "Content",                      m_strContent);
            JsonSetString                        (element, "ResourceCode",                 m_strResourceCode);
            JsonSetString                        (element, "TownCode",                     m_strTownCode);
            JsonSetString                        (element, "SchoolCode",                   m_strSchoolCode);
            JsonSetEnumerateInteger              (element, "UnitType",                     m_UnitType);
            JsonSetString                        (element, "Field",                        m_strField);
            JsonSetString                        (element, "SubjectCode",                  m_strSubjectCode);
            JsonSetEnumerateInteger              (element, "TermCode",                     m_TermCode);
            JsonSetString                        (element, "SchoolYearCode",               m_strSchoolYearCode);
            JsonSetString                        (element, "TeachingMaterialsCode",        m_strTeachingMaterialsCode);
            JsonSetString                        (element, "ChapterCode",                  m_strChapterCode);
            JsonSetString                        (element, "SubjectContentId",             m_strSubjectContentId);
            JsonSetString                        (element, "ResourcesAttributeCode",       m_strResourcesAttributeCode);
            // The int.MinValue marker of an unset length or counter is passed to JsonSetInteger
            // like any other value.
            JsonSetInteger                       (element, "ApplicableTermCodeStrings",    m_nApplicableTermCodeStrings);
            JsonSetInteger                       (element, "UserCodeStrings",              m_nUserCodeStrings);
            JsonSetString                        (element, "EduType",                      m_strEduType);
            JsonSetString                        (element, "ResourcesCode",                m_strResourcesCode);
            JsonSetEnumerateInteger              (element, "SourceType",                   m_SourceType);
            JsonSetString                        (element, "SourceInfomation",             m_strSourceInfomation);
            JsonSetString                        (element, "CatalogCode",                  m_strCatalogCode);
            // All 18 DateTime fields, bounds included, are stored, so DateTime.MinValue reaches
            // JsonSetDateTime for every date never set.
            JsonSetDateTime                      (element, "CatalogTime",                  m_CatalogTime);
            JsonSetDateTime                      (element, "FromCatalogTime",              m_FromCatalogTime);
            JsonSetDateTime                      (element, "ToCatalogTime",                m_ToCatalogTime);
            JsonSetString                        (element, "ResourcesTitle",               m_strResourcesTitle);
            JsonSetString                        (element, "ResourcesMemo",                m_strResourcesMemo);
            JsonSetString                        (element, "ResourcesContent",             m_strResourcesContent);
            JsonSetString                        (element, "ResourcesType",                m_strResourcesType);
            JsonSetString                        (element, "ResourcesVersion",             m_strResourcesVersion);
            JsonSetString                        (element, "LanguageCode",                 m_strLanguageCode);
            JsonSetString                        (element, "CourseCode",                   m_strCourseCode);
            JsonSetString                        (element, "KnowledgeCode",                m_strKnowledgeCode);
            JsonSetString                        (element, "ResourcesStyle",               m_strResourcesStyle);
            // Audit status goes through the same enumerate-integer helper as ReportState and the
            // other CoEnumerateInteger fields.
            JsonSetEnumerateInteger              (element, "ResourcesAuditStatus",         m_ResourcesAuditStatus);
            JsonSetString                        (element, "ResourcesKeyWords",            m_strResourcesKeyWords);
            JsonSetString                        (element, "ResourcesPress",               m_strResourcesPress);
            JsonSetString                        (element, "ResourcesAuthor",              m_strResourcesAuthor);
            JsonSetString                        (element, "AuditorCode",                  m_strAuditorCode);
            JsonSetDateTime                      (element, "AuditDate",                    m_AuditDate);
            JsonSetDateTime                      (element, "FromAuditDate",                m_FromAuditDate);
            JsonSetDateTime                      (element, "ToAuditDate",                  m_ToAuditDate);
            JsonSetInteger                       (element, "ClickCounts",                  m_nClickCounts);
            JsonSetInteger                       (element, "FromClickCounts",              m_nFromClickCounts);
            JsonSetInteger                       (element, "ToClickCounts",                m_nToClickCounts);
            JsonSetInteger                       (element, "DownLoadCounts",               m_nDownLoadCounts);
            JsonSetInteger                       (element, "FromDownLoadCounts",           m_nFromDownLoadCounts);
            JsonSetInteger                       (element, "ToDownLoadCounts",             m_nToDownLoadCounts);
            JsonSetInteger                       (element, "FavoriteCounts",               m_nFavoriteCounts);
            JsonSetInteger                       (element, "FromFavoriteCounts",           m_nFromFavoriteCounts);
            JsonSetInteger                       (element, "ToFavoriteCounts",             m_nToFavoriteCounts);
            JsonSetInteger                       (element, "CommentCounts",                m_nCommentCounts);
            JsonSetInteger                       (element, "FromCommentCounts",            m_nFromCommentCounts);
            JsonSetInteger                       (element, "ToCommentCounts",              m_nToCommentCounts);
            // The -1 marks go through JsonSetDecimal unchanged.
            JsonSetDecimal                       (element, "AvgMarks",                     m_decAvgMarks);
            JsonSetDecimal                       (element, "FromAvgMarks",                 m_decFromAvgMarks);
            JsonSetDecimal                       (element, "ToAvgMarks",                   m_decToAvgMarks);
            // The four flag fields, IsRecommend, IsShare, IsDelete and IsFail, each use
            // JsonSetBooleanType.
            JsonSetBooleanType                   (element, "IsRecommend",                  m_IsRecommend);
            JsonSetString                        (element, "RecommendCode",                m_strRecommendCode);
            JsonSetDateTime                      (element, "RecommendDate",                m_RecommendDate);
            JsonSetDateTime                      (element, "FromRecommendDate",            m_FromRecommendDate);
            JsonSetDateTime                      (element, "ToRecommendDate",              m_ToRecommendDate);
            JsonSetBooleanType                   (element, "IsShare",                      m_IsShare);
            JsonSetDateTime                      (element, "ShareDate",                    m_ShareDate);
            JsonSetDateTime                      (element, "FromShareDate",                m_FromShareDate);
            JsonSetDateTime                      (element, "ToShareDate",                  m_ToShareDate);
            JsonSetBooleanType                   (element, "IsDelete",                     m_IsDelete);
            JsonSetBooleanType                   (element, "IsFail",                       m_IsFail);
            // Audit strings are written as they stand in the fields, without trimming.
            JsonSetString                        (element, "MakeMan",                      m_strMakeMan);
			JsonSetString                        (element, "MakeManType",                  m_strMakeManType);
			JsonSetDateTime                      (element, "MakeTime",                     m_MakeTime);
            JsonSetDateTime                      (element, "FromMakeTime",                 m_FromMakeTime);
            JsonSetDateTime                      (element, "ToMakeTime",                   m_ToMakeTime);
            JsonSetString                        (element, "EditMan",                      m_strEditMan);
			JsonSetDateTime                      (element, "EditTime",                     m_EditTime);
            JsonSetDateTime                      (element, "FromEditTime",                 m_FromEditTime);
            JsonSetDateTime                      (element, "ToEditTime",                   m_ToEditTime);
			// Remark is the last key written. A field added to the class needs a matching call
			// here and in LoadFromJsonElement under the same key.
			JsonSetString                        (element, "Remark",                       m_strRemark);
        }
        /// <summary>
        /// 从Json对象中读取资源信息
        /// </summary>
        /// <param name="element">Json对象</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Reads every field back by key from the Hashtable and assigns it directly, so the
            // Trim in the string setters is not applied. What a missing key or a value of the
            // wrong kind produces is decided by the inherited JsonGetXxx helpers.
            m_strReportCode                        = JsonGetString                      (element, "ReportCode");
            // Enumerate-integer fields are read through JsonGetEnumerateInteger, matching the
            // JsonSetEnumerateInteger used for the same key on save.
            m_ReportState                          = JsonGetEnumerateInteger            (element, "ReportState");
            m_strContent                           = JsonGetString                      (element, "Content");
            m_strResourceCode                      = JsonGetString                      (element, "ResourceCode");
            m_strTownCode                          = JsonGetString                      (element, "TownCode");
            m_strSchoolCode                        = JsonGetString                      (element, "SchoolCode");
            m_UnitType                             = JsonGetEnumerateInteger            (element, "UnitType");
            m_strField                             = JsonGetString                      (element, "Field");
            m_strSubjectCode                       = JsonGetString                      (element, "SubjectCode");
            m_TermCode                             = JsonGetEnumerateInteger            (element, "TermCode");
            m_strSchoolYearCode                    = JsonGetString                      (element, "SchoolYearCode");
            m_strTeachingMaterialsCode             = JsonGetString                      (element, "TeachingMaterialsCode");
            m_strChapterCode                       = JsonGetString                      (element, "ChapterCode");
            m_strSubjectContentId                  = JsonGetString                      (element, "SubjectContentId");
            m_strResourcesAttributeCode            = JsonGetString                      (element, "ResourcesAttributeCode");
            // Integer keys pair with JsonSetInteger in SaveToJsonElement. The key strings must
            // match exactly, since "UserCodeStrings" and "UserCodeString" would be separate
            // Hashtable entries.
            m_nApplicableTermCodeStrings           = JsonGetInteger                     (element, "ApplicableTermCodeStrings");
            m_nUserCodeStrings                     = JsonGetInteger                     (element, "UserCodeStrings");
            m_strEduType                           = JsonGetString                      (element, "EduType");
            m_strResourcesCode                     = JsonGetString                      (element, "ResourcesCode");
            m_SourceType                           = JsonGetEnumerateInteger            (element, "SourceType");
            m_strSourceInfomation                  = JsonGetString                      (element, "SourceInfomation");
            m_strCatalogCode                       = JsonGetString                      (element, "CatalogCode");
            // Dates, bounds included, come back through JsonGetDateTime under the keys
            // SaveToJsonElement used.
            m_CatalogTime                          = JsonGetDateTime                    (element, "CatalogTime");
            m_FromCatalogTime                      = JsonGetDateTime                    (element, "FromCatalogTime");
            m_ToCatalogTime                        = JsonGetDateTime                    (element, "ToCatalogTime");
            m_strResourcesTitle                    = JsonGetString                      (element, "ResourcesTitle");
            m_strResourcesMemo                     = JsonGetString                      (element, "ResourcesMemo");
            m_strResourcesContent                  = JsonGetString                      (element, "ResourcesContent");
            m_strResourcesType                     = JsonGetString                      (element, "ResourcesType");
            m_strResourcesVersion                  = JsonGetString                      (element, "ResourcesVersion");
            m_strLanguageCode                      = JsonGetString                      (element, "LanguageCode");
            m_strCourseCode                        = JsonGetString                      (element, "CourseCode");
            m_strKnowledgeCode                     = JsonGetString                      (element, "KnowledgeCode");
            m_strResourcesStyle                    = JsonGetString                      (element, "ResourcesStyle");
            m_ResourcesAuditStatus                 = JsonGetEnumerateInteger            (element, "ResourcesAuditStatus");
            m_strResourcesKeyWords                 = JsonGetString                      (element, "ResourcesKeyWords");
            m_strResourcesPress                    = JsonGetString                      (element, "ResourcesPress");
            m_strResourcesAuthor                   = JsonGetString                      (element, "ResourcesAuthor");
            m_strAuditorCode                       = JsonGetString                      (element, "AuditorCode");
            m_AuditDate                            = JsonGetDateTime                    (element, "AuditDate");
            m_FromAuditDate                        = JsonGetDateTime                    (element, "FromAuditDate");
            m_ToAuditDate                          = JsonGetDateTime                    (element, "ToAuditDate");
            // The twelve counter and bound ints are read under the same names they were saved
            // with, one helper call each.
            m_nClickCounts                         = JsonGetInteger                     (element, "ClickCounts");
            m_nFromClickCounts                     = JsonGetInteger                     (element, "FromClickCounts");
            m_nToClickCounts                       = JsonGetInteger                     (element, "ToClickCounts");
            m_nDownLoadCounts                      = JsonGetInteger                     (element, "DownLoadCounts");
            m_nFromDownLoadCounts                  = JsonGetInteger                     (element, "FromDownLoadCounts");
            m_nToDownLoadCounts                    = JsonGetInteger                     (element, "ToDownLoadCounts");
            m_nFavoriteCounts                      = JsonGetInteger                     (element, "FavoriteCounts");
            m_nFromFavoriteCounts                  = JsonGetInteger                     (element, "FromFavoriteCounts");
            m_nToFavoriteCounts                    = JsonGetInteger                     (element, "ToFavoriteCounts");
            m_nCommentCounts                       = JsonGetInteger                     (element, "CommentCounts");
            m_nFromCommentCounts                   = JsonGetInteger                     (element, "FromCommentCounts");
            m_nToCommentCounts                     = JsonGetInteger                     (element, "ToCommentCounts");
            // Decimal marks pair with JsonSetDecimal on save, so a saved -1 comes back through the
            // same conversion pair.
            m_decAvgMarks                          = JsonGetDecimal                     (element, "AvgMarks");
            m_decFromAvgMarks                      = JsonGetDecimal                     (element, "FromAvgMarks");
            m_decToAvgMarks                        = JsonGetDecimal                     (element, "ToAvgMarks");
            // The flags are read through JsonGetBooleanType, using the same four keys as on save.
            m_IsRecommend                          = JsonGetBooleanType                 (element, "IsRecommend");
            m_strRecommendCode                     = JsonGetString                      (element, "RecommendCode");
            m_RecommendDate                        = JsonGetDateTime                    (element, "RecommendDate");
            m_FromRecommendDate                    = JsonGetDateTime                    (element, "FromRecommendDate");
            m_ToRecommendDate                      = JsonGetDateTime                    (element, "ToRecommendDate");
            m_IsShare                              = JsonGetBooleanType                 (element, "IsShare");
            m_ShareDate                            = JsonGetDateTime                    (element, "ShareDate");
            m_FromShareDate                        = JsonGetDateTime                    (element, "FromShareDate");
            m_ToShareDate                          = JsonGetDateTime                    (element, "ToShareDate");
            // IsDelete and IsFail are loaded into the fields like any other value, with no effect
            // on the rest of the object.
            m_IsDelete                             = JsonGetBooleanType                 (element, "IsDelete");
            m_IsFail                               = JsonGetBooleanType                 (element, "IsFail");
            m_strMakeMan                           = JsonGetString                      (element, "MakeMan");
			m_strMakeManType                       = JsonGetString                      (element, "MakeManType");
			m_MakeTime                             = JsonGetDateTime                    (element, "MakeTime");
            // Bounds are loaded as well, so an object filled from JSON carries any range that was
            // saved with it.
            m_FromMakeTime                         = JsonGetDateTime                    (element, "FromMakeTime");
            m_ToMakeTime                           = JsonGetDateTime                    (element, "ToMakeTime");
			m_strEditMan                           = JsonGetString                      (element, "EditMan");
			m_EditTime                             = JsonGetDateTime                    (element, "EditTime");
            m_FromEditTime                         = JsonGetDateTime                    (element, "FromEditTime");
            m_ToEditTime                           = JsonGetDateTime                    (element, "ToEditTime");
			// This is the last of 78 loads. Unlike the default constructor, nothing here falls
			// back to the marker values, so a field whose key is absent gets whatever
			// JsonGetString or its sibling helper returns for a missing key.
			m_strRemark                            = JsonGetString                      (element, "Remark");
		}
	}
}
