/*
 * Holds one resource record as a TBoDatum subclass. It carries catalog codes, descriptive text,
 * audit, recommendation and sharing values, and bookkeeping values. Many of these come with paired
 * From/To fields that hold lower and upper bounds. The default constructor gives value fields a
 * sentinel start (string.Empty, Unknown, int.MinValue, decimal.MinValue or DateTime.MinValue), and
 * Clone goes through the copy constructor, which copies every field through the public getters.
 * The same field set moves through three formats: SerializationInfo by key name, XML by strict
 * position, and a Hashtable for JSON by key name. Each writer and its reader must list the same
 * fields, and the XML pair must also keep the same order, or a round trip breaks.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.ResourceInfo
{
	/// <summary>
	/// TBrResourceInfo业务类。
	/// </summary>
	[Serializable]
	public class TBrResourceInfo : TBoDatum
	{
        /// <summary>
        /// Kept apart from m_strResourcesCode further down. The two are separate fields with
        /// separate serialization keys, ResourceCode and ResourcesCode, so a change to one never
        /// touches the other, and mixing up the two keys would load a value into the wrong field.
        /// </summary>
        private string m_strResourceCode;             //资源编码
        private string m_strTownCode;                 //城镇编码
        private string m_strSchoolCode;               //学校编码
        /// <summary>
        /// Typed CoEnumerateInteger rather than int. The default constructor starts it at
        /// CoEnumerateInteger.Unknown, and every transfer method names that same type when it
        /// writes or reads the value.
        /// </summary>
        private CoEnumerateInteger m_UnitType;        //单位类型
        private string m_strField;                    //字段，地区站点都会用
        private string m_strSubjectCode;              //适用学科
        /// <summary>
        /// Unlike the string codes around it, this is a CoEnumerateInteger. It follows the same
        /// path as m_UnitType: it starts at Unknown, the setter stores it unchanged, and every
        /// format reads and writes it with that type.
        /// </summary>
        private CoEnumerateInteger m_TermCode;        //适用学段
        private string m_strSchoolYearCode;           //年级编码
        /// <summary>
        /// A plain string like the other codes; nothing in this class checks it against any list,
        /// and the setter only trims whitespace from both ends.
        /// </summary>
        private string m_strTeachingMaterialsCode;    //适用教材，使用id
        private string m_strChapterCode;              //章节编码
        private string m_strSubjectContentId;         //知识点id
        private string m_strResourcesAttributeCode;   //资源属性
        /// <summary>
        /// An int, not a string, and it is stored, copied and serialized as a plain Int32 with no
        /// splitting or parsing anywhere in this class. It starts at int.MinValue.
        /// </summary>
        private int m_nApplicableTermCodeStrings;     //资源的适用学段
        /// <summary>
        /// Also an int that starts at int.MinValue. Like every field, it passes through the copy
        /// constructor and all six transfer methods. Removing or retyping it means editing the
        /// constructors, the property and all six methods together, keeping the XML pair in step.
        /// </summary>
        private int m_nUserCodeStrings;               //资源的权限设置,没有必要      
        private string m_strEduType;                  //教育强国 教书育人 作文作品
        private string m_strResourcesCode;            //资源编码
        private string m_strResourcesTitle;           //资源名称
        private string m_strResourcesMemo;            //资源简介
        /// <summary>
        /// Holds a path only as text. Nothing in this class opens, checks or normalizes the path
        /// beyond the trimming done by the setter.
        /// </summary>
        private string m_strResourcesContent;         //存储资源文件路径
        private string m_strResourcesType;            //资源类型
        private string m_strResourcesVersion;         //资源版本
        private string m_strLanguageCode;             //资源语言
        private string m_strCourseCode;               //韩语的课程编码
        private string m_strKnowledgeCode;            //韩语的知识点编码
        private string m_strResourcesStyle;           //资源的尺寸样式
        /// <summary>
        /// Another CoEnumerateInteger value that starts at Unknown. The class applies no rule tying
        /// it to m_strAuditorCode or m_AuditDate; each of the three is set on its own.
        /// </summary>
        private CoEnumerateInteger m_ResourcesAuditStatus;  //审核状态
        private string m_strResourcesKeyWords;        //资源关键词
        private string m_strResourcesPress;           //出版社
        private string m_strResourcesAuthor;          //发行人
        private string m_strAuditorCode;              //审核人
        /// <summary>
        /// The record's own audit date, as distinct from m_FromAuditDate and m_ToAuditDate below.
        /// Those two are separate values and are never derived from this one.
        /// </summary>
        private DateTime m_AuditDate;                 //审核日期
        /// <summary>
        /// Not assigned in the default constructor, so it keeps default(DateTime), which equals
        /// DateTime.MinValue. A fresh object therefore starts it at the same sentinel the
        /// constructor gives m_AuditDate. The same holds for every From/To date pair in this class.
        /// </summary>
        private DateTime m_FromAuditDate;             //审核日期最小，该变量用来做起止范围检索
        private DateTime m_ToAuditDate;               //审核日期最大，该变量用来做起止范围检索
        /// <summary>
        /// Counts start at int.MinValue rather than 0, so a record whose count really is zero stays
        /// different from one whose count was never assigned.
        /// </summary>
        private int m_nClickCounts;                   //点击数
        /// <summary>
        /// A bound only; no code here keeps From at or below To, and both bounds start at
        /// int.MinValue, so an untouched pair is (int.MinValue, int.MinValue).
        /// </summary>
        private int m_nFromClickCounts;               //点击数最小，该变量用来做起止范围检索
        private int m_nToClickCounts;                 //点击数最大，该变量用来做起止范围检索
        private int m_nDownLoadCounts;                //下载数
        private int m_nFromDownLoadCounts;            //下载数最小，该变量用来做起止范围检索
        private int m_nToDownLoadCounts;              //下载数最大，该变量用来做起止范围检索
        private int m_nFavoriteCounts;                //收藏
        private int m_nFromFavoriteCounts;            //收藏最小，该变量用来做起止范围检索
        private int m_nToFavoriteCounts;              //收藏最大，该变量用来做起止范围检索
        private int m_nCommentCounts;                 //评论数量
        private int m_nFromCommentCounts;             //评论数量最小，该变量用来做起止范围检索
        private int m_nToCommentCounts;               //评论数量最大，该变量用来做起止范围检索
        /// <summary>
        /// decimal keeps a score such as 4.35 exactly, without binary rounding. The start value
        /// decimal.MinValue is about -7.9e28, far outside any real score.
        /// </summary>
        private decimal m_decAvgMarks;                //资源评分
        private decimal m_decFromAvgMarks;            //资源评分最小，该变量用来做起止范围检索
        private decimal m_decToAvgMarks;              //资源评分最大，该变量用来做起止范围检索
        /// <summary>
        /// An int that starts at int.MinValue like the counts, with its own From/To pair on the
        /// next two lines.
        /// </summary>
        private int m_nDownloadIntegral;              //下载所需积分
        private int m_nFromDownloadIntegral;          //下载所需积分最小，该变量用来做起止范围检索
        private int m_nToDownloadIntegral;            //下载所需积分最大，该变量用来做起止范围检索
        /// <summary>
        /// CoBooleanType is used instead of bool, so the constructor can start the flag at
        /// CoBooleanType.Unknown, a state a bool cannot hold.
        /// </summary>
        private CoBooleanType m_IsRecommend;          //是否推荐
        private string m_strRecommendCode;            //推荐人
        /// <summary>
        /// Stored separately from m_IsRecommend. Setting the flag does not fill this date, and
        /// setting the date does not change the flag.
        /// </summary>
        private DateTime m_RecommendDate;             //推荐日期
        private DateTime m_FromRecommendDate;         //推荐日期最小，该变量用来做起止范围检索
        private DateTime m_ToRecommendDate;           //推荐日期最大，该变量用来做起止范围检索
        /// <summary>
        /// Same pattern as m_IsRecommend: a CoBooleanType that starts at Unknown, with its date in
        /// m_ShareDate kept as an independent value.
        /// </summary>
        private CoBooleanType m_IsShare;              //是否共享
        private DateTime m_ShareDate;                 //共享日期
        private DateTime m_FromShareDate;             //共享日期最小，该变量用来做起止范围检索
        private DateTime m_ToShareDate;               //共享日期最大，该变量用来做起止范围检索
        /// <summary>
        /// A CoBooleanType starting at Unknown. Unlike the recommend and share flags, it has no
        /// date or code field beside it.
        /// </summary>
        private CoBooleanType m_IsFail;               //资料是否失效
        private string m_strMakeMan;                  //入库人
        private string m_strMakeManType;              //入库人类型
        /// <summary>
        /// Starts at DateTime.MinValue. Its From/To pair starts there too, through the DateTime
        /// default.
        /// </summary>
        private DateTime m_MakeTime;                  //入库时间
        private DateTime m_FromMakeTime;              //入库时间最小，该变量用来做起止范围检索
        private DateTime m_ToMakeTime;                //入库时间最大，该变量用来做起止范围检索
        private string m_strEditMan;                  //修改人
        /// <summary>
        /// The record's own edit time. Nothing in this class updates it when another field changes;
        /// it changes only through its setter or the readers.
        /// </summary>
        private DateTime m_EditTime;                  //修改时间
        private DateTime m_FromEditTime;              //修改时间最小，该变量用来做起止范围检索
        private DateTime m_ToEditTime;                //修改时间最大，该变量用来做起止范围检索
        private string m_strRemark;                   //备注
        /// <summary>
        /// A string trimmed by its setter. It pairs with m_CatalogTime, which has From/To bounds,
        /// while this code has none.
        /// </summary>
        private string m_strCatalogCode;              //收录人
        private DateTime m_CatalogTime;               //收录收变
        private DateTime m_FromCatalogTime;           //收录时间最小，该变量用来做起止范围检索
        private DateTime m_ToCatalogTime;             //收录时间最大，该变量用来做起止范围检索
        /// <summary>
        /// The spelling SourceInfomation is also the key used in SerializationInfo and the JSON
        /// Hashtable. A rename must keep those key strings, or data written under the old key will
        /// not be found.
        /// </summary>
        private string m_strSourceInfomation;         //来源信息
        /// <summary>
        /// The last field in every transfer method. It is read and written as CoEnumerateInteger
        /// and starts at Unknown.
        /// </summary>
        private CoEnumerateInteger m_SourceType;      //来源渠道


        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrResourceInfo()
		{
            //初始化默认值
            m_strResourceCode = string.Empty;
            // Strings start as string.Empty rather than null, so the getters of a freshly built
            // object never return null and callers can use the result without a null test.
            m_strTownCode = string.Empty;
            m_strSchoolCode = string.Empty;
            // Enum-like fields start at CoEnumerateInteger.Unknown rather than at whatever default
            // the type would have, so an unset unit type is explicit.
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strField = string.Empty;
            m_strSubjectCode = string.Empty;
            m_TermCode = CoEnumerateInteger.Unknown;
            m_strSchoolYearCode = string.Empty;
            m_strTeachingMaterialsCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strSubjectContentId = string.Empty;
            m_strResourcesAttributeCode = string.Empty;
            // int.MinValue marks these two ints as not yet given a value, the same sentinel the
            // counts below use.
            m_nApplicableTermCodeStrings = int.MinValue;
            m_nUserCodeStrings = int.MinValue;
            m_strEduType = string.Empty;
            m_strResourcesCode = string.Empty;
            m_strResourcesTitle = string.Empty;
            m_strResourcesMemo = string.Empty;
            m_strResourcesContent = string.Empty;
            m_strResourcesType = string.Empty;
            m_strResourcesVersion = string.Empty;
            m_strLanguageCode = string.Empty;
            m_strCourseCode = string.Empty;
            m_strKnowledgeCode = string.Empty;
            m_strResourcesStyle = string.Empty;
            // The audit status joins the other CoEnumerateInteger fields at Unknown.
            m_ResourcesAuditStatus = CoEnumerateInteger.Unknown;
            m_strResourcesKeyWords = string.Empty;
            m_strResourcesPress = string.Empty;
            m_strResourcesAuthor = string.Empty;
            m_strAuditorCode = string.Empty;
            // Only the single dates are assigned here. The From/To date bounds are left to
            // default(DateTime), which is DateTime.MinValue, so every date field still starts at
            // the same value.
            m_AuditDate = DateTime.MinValue;
            // Unlike the date bounds, each count and both of its From/To bounds are set
            // explicitly. The click, download, favorite and comment triples all start at
            // int.MinValue.
            m_nClickCounts = int.MinValue;
            m_nFromClickCounts = int.MinValue;
            m_nToClickCounts = int.MinValue;
            m_nDownLoadCounts = int.MinValue;
            m_nFromDownLoadCounts = int.MinValue;
            m_nToDownLoadCounts = int.MinValue;
            m_nFavoriteCounts = int.MinValue;
            m_nFromFavoriteCounts = int.MinValue;
            m_nToFavoriteCounts = int.MinValue;
            m_nCommentCounts = int.MinValue;
            m_nFromCommentCounts = int.MinValue;
            m_nToCommentCounts = int.MinValue;
            // All three score values start at decimal.MinValue, the decimal counterpart of the
            // int.MinValue sentinel.
            m_decAvgMarks = decimal.MinValue;
            m_decFromAvgMarks = decimal.MinValue;
            m_decToAvgMarks = decimal.MinValue;
            // The points triple follows the count pattern exactly: value, From and To all start at
            // int.MinValue.
            m_nDownloadIntegral = int.MinValue;
            m_nFromDownloadIntegral = int.MinValue;
            m_nToDownloadIntegral = int.MinValue;
            // The three CoBooleanType flags, this one and m_IsShare and m_IsFail below, all start
            // at CoBooleanType.Unknown.
            m_IsRecommend = CoBooleanType.Unknown;
            m_strRecommendCode = string.Empty;
            m_RecommendDate = DateTime.MinValue;
            m_IsShare = CoBooleanType.Unknown;
            m_ShareDate = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_strMakeManType = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_strCatalogCode = string.Empty;
            m_CatalogTime = DateTime.MinValue;
            m_strSourceInfomation = string.Empty;
            // Last assignment. After the constructor, the only fields not touched here are the
            // From/To dates, which already hold DateTime.MinValue.
            m_SourceType = CoEnumerateInteger.Unknown;
		}

		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="reference">用来拷贝的实例。</param>
		public TBrResourceInfo( TBrResourceInfo reference )
		{
			// With a null reference the constructor returns at once. Because it does not chain to
			// the default constructor, the sentinels are not applied: string fields stay null, int
			// and decimal fields stay 0, and DateTime fields stay DateTime.MinValue. Clone never
			// takes this path, since it always passes this.
			if ( reference == null ) return;
            // Values are read through the public getters. These return the stored fields
            // untouched, so the copy holds exactly what the source holds, including untrimmed
            // strings that came in through a reader. No base constructor is named, so TBoDatum's
            // parameterless constructor runs and this code copies no state held by TBoDatum.
            m_strResourceCode=reference.ResourceCode;
            m_strTownCode=reference.TownCode;
            m_strSchoolCode=reference.SchoolCode;
            // Enum-like values are taken over by plain assignment, in the same order as the field
            // declarations, which makes a missing line easy to spot against the list above.
            m_UnitType = reference.UnitType;
            m_strField=reference.Field;
            m_strSubjectCode=reference.SubjectCode;
            m_TermCode = reference.TermCode;
            m_strSchoolYearCode=reference.SchoolYearCode;
            m_strTeachingMaterialsCode=reference.TeachingMaterialsCode;
            m_strChapterCode=reference.ChapterCode;
            m_strSubjectContentId=reference.SubjectContentId;
            m_strResourcesAttributeCode=reference.ResourcesAttributeCode;
            // The two int fields copy their value as is, including the int.MinValue sentinel, so
            // an unset source gives an unset copy.
            m_nApplicableTermCodeStrings=reference.ApplicableTermCodeStrings;
            m_nUserCodeStrings=reference.UserCodeStrings;
            m_strEduType=reference.EduType;
            m_strResourcesCode=reference.ResourcesCode;
            m_strResourcesTitle=reference.ResourcesTitle;
            m_strResourcesMemo=reference.ResourcesMemo;
            m_strResourcesContent=reference.ResourcesContent;
            m_strResourcesType=reference.ResourcesType;
            m_strResourcesVersion=reference.ResourcesVersion;
            m_strLanguageCode=reference.LanguageCode;
            m_strCourseCode=reference.CourseCode;
            m_strKnowledgeCode=reference.KnowledgeCode;
            m_strResourcesStyle=reference.ResourcesStyle;
            m_ResourcesAuditStatus = reference.ResourcesAuditStatus;
            m_strResourcesKeyWords=reference.ResourcesKeyWords;
            m_strResourcesPress=reference.ResourcesPress;
            m_strResourcesAuthor=reference.ResourcesAuthor;
            m_strAuditorCode=reference.AuditorCode;
            m_AuditDate=reference.AuditDate;
            // The From/To bounds are copied too, so a copy of an object used to hold ranges keeps
            // every range, not only the record values.
            m_FromAuditDate=reference.FromAuditDate;
            m_ToAuditDate=reference.ToAuditDate;
            m_nClickCounts=reference.ClickCounts;
            m_nFromClickCounts=reference.FromClickCounts;
            m_nToClickCounts=reference.ToClickCounts;
            m_nDownLoadCounts=reference.DownLoadCounts;
            m_nFromDownLoadCounts=reference.FromDownLoadCounts;
            m_nToDownLoadCounts=reference.ToDownLoadCounts;
            m_nFavoriteCounts=reference.FavoriteCounts;
            m_nFromFavoriteCounts=reference.FromFavoriteCounts;
            m_nToFavoriteCounts=reference.ToFavoriteCounts;
            m_nCommentCounts=reference.CommentCounts;
            m_nFromCommentCounts=reference.FromCommentCounts;
            m_nToCommentCounts=reference.ToCommentCounts;
            // All three score values are copied, so a copy keeps the decimal.MinValue start value
            // of any score that was never set.
            m_decAvgMarks=reference.AvgMarks;
            m_decFromAvgMarks=reference.FromAvgMarks;
            m_decToAvgMarks=reference.ToAvgMarks;
            m_nDownloadIntegral=reference.DownloadIntegral;
            m_nFromDownloadIntegral=reference.FromDownloadIntegral;
            m_nToDownloadIntegral=reference.ToDownloadIntegral;
            // The CoBooleanType flags keep their state in the copy, including Unknown.
            m_IsRecommend=reference.IsRecommend;
            m_strRecommendCode=reference.RecommendCode;
            m_RecommendDate=reference.RecommendDate;
            m_FromRecommendDate=reference.FromRecommendDate;
            m_ToRecommendDate=reference.ToRecommendDate;
            m_IsShare=reference.IsShare;
            m_ShareDate=reference.ShareDate;
            m_FromShareDate=reference.FromShareDate;
            m_ToShareDate=reference.ToShareDate;
            m_IsFail=reference.IsFail;
            m_strMakeMan=reference.MakeMan;
            m_strMakeManType=reference.MakeManType;
            m_MakeTime=reference.MakeTime;
            m_FromMakeTime=reference.FromMakeTime;
            m_ToMakeTime=reference.ToMakeTime;
            m_strEditMan=reference.EditMan;
            m_EditTime=reference.EditTime;
            m_FromEditTime=reference.FromEditTime;
            m_ToEditTime=reference.ToEditTime;
            m_strRemark=reference.Remark;
            m_strCatalogCode=reference.CatalogCode;
            m_CatalogTime=reference.CatalogTime;
            m_FromCatalogTime=reference.FromCatalogTime;
            m_ToCatalogTime=reference.ToCatalogTime;
            m_strSourceInfomation=reference.SourceInfomation;
            // Last field copied. The copy covers all the fields declared in this class, the same
            // set as the six transfer methods.
            m_SourceType = reference.SourceType;

        }  
		
		/// <summary>
		/// 反序列化构造函数。
		/// </summary>
		/// <param name="info">用来存取可串行化对象数据的<code>SerializationInfo</code>。</param>
		/// <param name="context">指定此串行化流的来源和目标。</param>
		protected TBrResourceInfo( SerializationInfo info, StreamingContext context ) :
			base( info, context )
		{
		}


        //######################################################################
        //######段元素属性的存取函数开始.######

        /// <summary>
        /// 资源编码。
        /// </summary>
        public string ResourceCode
        {
            // Returns the field as stored. Values loaded by Deserialize, XmlDeserialize or
            // LoadFromJsonElement never pass through the setter, so they can carry whitespace or
            // be null.
            get
            {
                return m_strResourceCode;
            }
            set
            {
                // Trim removes whitespace at both ends, so "  R001 " is stored as "R001". A null
                // value throws NullReferenceException at this call, so callers that mean no value
                // must pass string.Empty. Every string setter in this class works the same way.
                m_strResourceCode = value.Trim();
            }
        }

        /// <summary>
        /// 城镇编码。
        /// </summary>
        public string TownCode
        {
            get
            {
                return m_strTownCode;
            }
            set
            {
                // Same trimming rule: leading and trailing blanks are dropped before the value is
                // stored.
                m_strTownCode = value.Trim();
            }
        }

        /// <summary>
        /// 学校编码。
        /// </summary>
        public string SchoolCode
        {
            get
            {
                return m_strSchoolCode;
            }
            set
            {
                // Trimmed like the other codes; an all-space input such as "   " is stored as
                // string.Empty.
                m_strSchoolCode = value.Trim();
            }
        }

        /// <summary>
        /// 单位类型。
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get
            {
                return m_UnitType;
            }
            set
            {
                // Enum-like, numeric, flag and date setters store the value unchanged; only the
                // string setters trim.
                m_UnitType = value;
            }
        }

        /// <summary>
        /// 字段，地区站点都会用。
        /// </summary>
        public string Field
        {
            get
            {
                return m_strField;
            }
            set
            {
                // Trimmed on set; nothing here limits what text the field may hold.
                m_strField = value.Trim();
            }
        }

        /// <summary>
        /// 适用学科。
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
        /// 适用学段。
        /// </summary>
        public CoEnumerateInteger TermCode
        {
            get
            {
                return m_TermCode;
            }
            set
            {
                // Stored unchanged, so CoEnumerateInteger.Unknown can be set back to return the
                // field to its start state.
                m_TermCode = value;
            }
        }

        /// <summary>
        /// 年级编码。
        /// </summary>
        public string SchoolYearCode
        {
            get
            {
                return m_strSchoolYearCode;
            }
            set
            {
                // Trimmed like every string code; there is no format or length check.
                m_strSchoolYearCode = value.Trim();
            }
        }

        /// <summary>
        /// 适用教材，使用id。
        /// </summary>
        public string TeachingMaterialsCode
        {
            get
            {
                return m_strTeachingMaterialsCode;
            }
            set
            {
                // Trimmed like every string code; a value that holds only spaces ends up as
                // string.Empty.
                m_strTeachingMaterialsCode = value.Trim();
            }
        }

        /// <summary>
        /// 章节编码。
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                // Trimmed on set, with no check against the subject or materials codes.
                m_strChapterCode = value.Trim();
            }
        }

        /// <summary>
        /// 知识点id。
        /// </summary>
        public string SubjectContentId
        {
            get
            {
                return m_strSubjectContentId;
            }
            set
            {
                // Trimmed on set, like the chapter code above.
                m_strSubjectContentId = value.Trim();
            }
        }

        /// <summary>
        /// 资源属性。
        /// </summary>
        public string ResourcesAttributeCode
        {
            get
            {
                return m_strResourcesAttributeCode;
            }
            set
            {
                // Trimmed on set like the codes above.
                m_strResourcesAttributeCode = value.Trim();
            }
        }

        /// <summary>
        /// 资源的适用学段。
        /// </summary>
        public int ApplicableTermCodeStrings
        {
            get
            {
                return m_nApplicableTermCodeStrings;
            }
            set
            {
                // No range check. Assigning int.MinValue puts the field back to its constructor
                // value.
                m_nApplicableTermCodeStrings = value;
            }
        }

        /// <summary>
        /// 资源的权限设置。
        /// </summary>
        public int UserCodeStrings
        {
            get
            {
                return m_nUserCodeStrings;
            }
            set
            {
                // Stored unchanged; any int, negative values included, is accepted.
                m_nUserCodeStrings = value;
            }
        }

        /// <summary>
        /// 教育强国 教书育人 作文作品。
        /// </summary>
        public string EduType
        {
            get
            {
                return m_strEduType;
            }
            set
            {
                // Trimmed on set; any text is accepted.
                m_strEduType = value.Trim();
            }
        }

        /// <summary>
        /// 资源编码。
        /// </summary>
        public string ResourcesCode
        {
            get
            {
                return m_strResourcesCode;
            }
            set
            {
                // The setter for ResourcesCode, separate from ResourceCode near the top; each
                // writes only its own field.
                m_strResourcesCode = value.Trim();
            }
        }

        /// <summary>
        /// 资源名称。
        /// </summary>
        public string ResourcesTitle
        {
            get
            {
                return m_strResourcesTitle;
            }
            set
            {
                // Trim only touches the ends: "  Math  Lesson " becomes "Math  Lesson" with the
                // inner double space kept.
                m_strResourcesTitle = value.Trim();
            }
        }

        /// <summary>
        /// 资源简介。
        /// </summary>
        public string ResourcesMemo
        {
            get
            {
                return m_strResourcesMemo;
            }
            set
            {
                // Trimmed like the title; line breaks inside the text stay, only those at the ends
                // are removed.
                m_strResourcesMemo = value.Trim();
            }
        }

        /// <summary>
        /// 存储资源文件路径。
        /// </summary>
        public string ResourcesContent
        {
            get
            {
                return m_strResourcesContent;
            }
            set
            {
                // Only surrounding whitespace is removed from the path; separators and inner
                // spaces are kept as given.
                m_strResourcesContent = value.Trim();
            }
        }

        /// <summary>
        /// 资源类型。
        /// </summary>
        public string ResourcesType
        {
            get
            {
                return m_strResourcesType;
            }
            set
            {
                // Trimmed on set; nothing ties it to the path in ResourcesContent.
                m_strResourcesType = value.Trim();
            }
        }

        /// <summary>
        /// 资源版本。
        /// </summary>
        public string ResourcesVersion
        {
            get
            {
                return m_strResourcesVersion;
            }
            set
            {
                // Trimmed on set and stored as text, so no version comparison happens here.
                m_strResourcesVersion = value.Trim();
            }
        }

        /// <summary>
        /// 资源语言。
        /// </summary>
        public string LanguageCode
        {
            get
            {
                return m_strLanguageCode;
            }
            set
            {
                // Trimmed on set and stored as free text; the class checks no list of languages.
                m_strLanguageCode = value.Trim();
            }
        }

        /// <summary>
        /// 韩语的课程编码。
        /// </summary>
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;
            }
            set
            {
                // Trimmed on set; this value does not depend on LanguageCode.
                m_strCourseCode = value.Trim();
            }
        }

        /// <summary>
        /// 韩语的知识点编码。
        /// </summary>
        public string KnowledgeCode
        {
            get
            {
                return m_strKnowledgeCode;
            }
            set
            {
                // Trimmed on set; it does not depend on LanguageCode or CourseCode.
                m_strKnowledgeCode = value.Trim();
            }
        }

        /// <summary>
        /// 资源的尺寸样式。
        /// </summary>
        public string ResourcesStyle
        {
            get
            {
                return m_strResourcesStyle;
            }
            set
            {
                // Trimmed on set like the other strings.
                m_strResourcesStyle = value.Trim();
            }
        }

        /// <summary>
        /// 审核状态。
        /// </summary>
        public CoEnumerateInteger ResourcesAuditStatus
        {
            get
            {
                return m_ResourcesAuditStatus;
            }
            set
            {
                // Stored unchanged. Setting a status does not fill AuditorCode or AuditDate.
                m_ResourcesAuditStatus = value;
            }
        }

        /// <summary>
        /// 资源关键词。
        /// </summary>
        public string ResourcesKeyWords
        {
            get
            {
                return m_strResourcesKeyWords;
            }
            set
            {
                // The whole keyword string is trimmed once at its ends; it is not split, so
                // separators inside it stay.
                m_strResourcesKeyWords = value.Trim();
            }
        }

        /// <summary>
        /// 出版社。
        /// </summary>
        public string ResourcesPress
        {
            get
            {
                return m_strResourcesPress;
            }
            set
            {
                // Trimmed on set like the other strings.
                m_strResourcesPress = value.Trim();
            }
        }

        /// <summary>
        /// 发行人。
        /// </summary>
        public string ResourcesAuthor
        {
            get
            {
                return m_strResourcesAuthor;
            }
            set
            {
                // Trimmed on set like the other strings.
                m_strResourcesAuthor = value.Trim();
            }
        }

        /// <summary>
        /// 审核人。
        /// </summary>
        public string AuditorCode
        {
            get
            {
                return m_strAuditorCode;
            }
            set
            {
                // Trimmed on set; empty means no auditor stored, matching the constructor's
                // string.Empty.
                m_strAuditorCode = value.Trim();
            }
        }

        /// <summary>
        /// 审核日期。
        /// </summary>
        public DateTime AuditDate
        {
            get
            {
                return m_AuditDate;
            }
            set
            {
                // Stored as given, with its Kind kept; no time zone conversion happens here or in
                // the copy constructor.
                m_AuditDate = value;
            }
        }

        /// <summary>
        /// 审核日期最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromAuditDate
        {
            get
            {
                return m_FromAuditDate;
            }
            set
            {
                // The From/To bounds have independent setters, so a From later than To is accepted
                // as is.
                m_FromAuditDate = value;
            }
        }

        /// <summary>
        /// 审核日期最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToAuditDate
        {
            get
            {
                return m_ToAuditDate;
            }
            set
            {
                // Stored unchanged; there is no check against FromAuditDate.
                m_ToAuditDate = value;
            }
        }

        /// <summary>
        /// 点击数。
        /// </summary>
        public int ClickCounts
        {
            get
            {
                return m_nClickCounts;
            }
            set
            {
                // Negative numbers are accepted. The only special value the class itself uses for
                // counts is int.MinValue.
                m_nClickCounts = value;
            }
        }

        /// <summary>
        /// 点击数最小，该变量用来做起止范围检索。
        /// </summary>
        public int FromClickCounts
        {
            get
            {
                return m_nFromClickCounts;
            }
            set
            {
                // Set independently of ClickCounts; the count itself does not have to lie between
                // the bounds.
                m_nFromClickCounts = value;
            }
        }

        /// <summary>
        /// 点击数最大，该变量用来做起止范围检索。
        /// </summary>
        public int ToClickCounts
        {
            get
            {
                return m_nToClickCounts;
            }
            set
            {
                // Stored unchanged, with no comparison to FromClickCounts.
                m_nToClickCounts = value;
            }
        }

        /// <summary>
        /// 下载数。
        /// </summary>
        public int DownLoadCounts
        {
            get
            {
                return m_nDownLoadCounts;
            }
            set
            {
                // Same rules as ClickCounts: any int accepted, int.MinValue as the start value.
                m_nDownLoadCounts = value;
            }
        }

        /// <summary>
        /// 下载数最小，该变量用来做起止范围检索。
        /// </summary>
        public int FromDownLoadCounts
        {
            get
            {
                return m_nFromDownLoadCounts;
            }
            set
            {
                // Stored unchanged, with no ordering check.
                m_nFromDownLoadCounts = value;
            }
        }

        /// <summary>
        /// 下载数最大，该变量用来做起止范围检索。
        /// </summary>
        public int ToDownLoadCounts
        {
            get
            {
                return m_nToDownLoadCounts;
            }
            set
            {
                // Stored unchanged, with no ordering check.
                m_nToDownLoadCounts = value;
            }
        }

        /// <summary>
        /// 收藏。
        /// </summary>
        public int FavoriteCounts
        {
            get
            {
                return m_nFavoriteCounts;
            }
            set
            {
                // Any int is accepted, as with the other counts.
                m_nFavoriteCounts = value;
            }
        }

        /// <summary>
        /// 收藏最小，该变量用来做起止范围检索。
        /// </summary>
        public int FromFavoriteCounts
        {
            get
            {
                return m_nFromFavoriteCounts;
            }
            set
            {
                // Bound setters store the value unchanged and never compare it with the matching
                // To value.
                m_nFromFavoriteCounts = value;
            }
        }

        /// <summary>
        /// 收藏最大，该变量用来做起止范围检索。
        /// </summary>
        public int ToFavoriteCounts
        {
            get
            {
                return m_nToFavoriteCounts;
            }
            set
            {
                // Stored unchanged, like the other bounds.
                m_nToFavoriteCounts = value;
            }
        }

        /// <summary>
        /// 评论数量。
        /// </summary>
        public int CommentCounts
        {
            get
            {
                return m_nCommentCounts;
            }
            set
            {
                // Stored unchanged; the class does not count comments itself.
                m_nCommentCounts = value;
            }
        }

        /// <summary>
        /// 评论数量最小，该变量用来做起止范围检索。
        /// </summary>
        public int FromCommentCounts
        {
            get
            {
                return m_nFromCommentCounts;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_nFromCommentCounts = value;
            }
        }

        /// <summary>
        /// 评论数量最大，该变量用来做起止范围检索。
        /// </summary>
        public int ToCommentCounts
        {
            get
            {
                return m_nToCommentCounts;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_nToCommentCounts = value;
            }
        }

        /// <summary>
        /// 资源评分。
        /// </summary>
        public decimal AvgMarks
        {
            get
            {
                return m_decAvgMarks;
            }
            set
            {
                // Stored without rounding or a scale limit, so 4.357 stays 4.357.
                m_decAvgMarks = value;
            }
        }

        /// <summary>
        /// 资源评分最小，该变量用来做起止范围检索。
        /// </summary>
        public decimal FromAvgMarks
        {
            get
            {
                return m_decFromAvgMarks;
            }
            set
            {
                // Stored unchanged; decimal.MinValue can be set back to mark the bound as unset.
                m_decFromAvgMarks = value;
            }
        }

        /// <summary>
        /// 资源评分最大，该变量用来做起止范围检索。
        /// </summary>
        public decimal ToAvgMarks
        {
            get
            {
                return m_decToAvgMarks;
            }
            set
            {
                // Stored unchanged; no check against FromAvgMarks.
                m_decToAvgMarks = value;
            }
        }

        /// <summary>
        /// 下载所需积分。
        /// </summary>
        public int DownloadIntegral
        {
            get
            {
                return m_nDownloadIntegral;
            }
            set
            {
                // Any int is accepted, negative numbers included.
                m_nDownloadIntegral = value;
            }
        }

        /// <summary>
        /// 下载所需积分最小，该变量用来做起止范围检索。
        /// </summary>
        public int FromDownloadIntegral
        {
            get
            {
                return m_nFromDownloadIntegral;
            }
            set
            {
                // Stored unchanged, like the count bounds.
                m_nFromDownloadIntegral = value;
            }
        }

        /// <summary>
        /// 下载所需积分最大，该变量用来做起止范围检索。
        /// </summary>
        public int ToDownloadIntegral
        {
            get
            {
                return m_nToDownloadIntegral;
            }
            set
            {
                // Stored unchanged, like the count bounds.
                m_nToDownloadIntegral = value;
            }
        }

        /// <summary>
        /// 是否推荐。
        /// </summary>
        public CoBooleanType IsRecommend
        {
            get
            {
                return m_IsRecommend;
            }
            set
            {
                // Stored unchanged. Setting the flag does not touch RecommendCode or
                // RecommendDate.
                m_IsRecommend = value;
            }
        }

        /// <summary>
        /// 推荐人。
        /// </summary>
        public string RecommendCode
        {
            get
            {
                return m_strRecommendCode;
            }
            set
            {
                // Trimmed on set like the other codes.
                m_strRecommendCode = value.Trim();
            }
        }

        /// <summary>
        /// 推荐日期。
        /// </summary>
        public DateTime RecommendDate
        {
            get
            {
                return m_RecommendDate;
            }
            set
            {
                // Stored unchanged; nothing sets it from the flag.
                m_RecommendDate = value;
            }
        }

        /// <summary>
        /// 推荐日期最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromRecommendDate
        {
            get
            {
                return m_FromRecommendDate;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_FromRecommendDate = value;
            }
        }

        /// <summary>
        /// 推荐日期最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToRecommendDate
        {
            get
            {
                return m_ToRecommendDate;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_ToRecommendDate = value;
            }
        }

        /// <summary>
        /// 是否共享。
        /// </summary>
        public CoBooleanType IsShare
        {
            get
            {
                return m_IsShare;
            }
            set
            {
                // Stored unchanged; ShareDate is not filled by this setter.
                m_IsShare = value;
            }
        }

        /// <summary>
        /// 共享日期。
        /// </summary>
        public DateTime ShareDate
        {
            get
            {
                return m_ShareDate;
            }
            set
            {
                // Stored unchanged, with its Kind kept.
                m_ShareDate = value;
            }
        }

        /// <summary>
        /// 共享日期最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromShareDate
        {
            get
            {
                return m_FromShareDate;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_FromShareDate = value;
            }
        }

        /// <summary>
        /// 共享日期最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToShareDate
        {
            get
            {
                return m_ToShareDate;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_ToShareDate = value;
            }
        }

        /// <summary>
        /// 资料是否失效。
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Stored unchanged; Unknown, the start value, can be set back.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 入库人。
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // Trimmed on set like the other codes.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 入库人类型。
        /// </summary>
        public string MakeManType
        {
            get
            {
                return m_strMakeManType;
            }
            set
            {
                // Trimmed on set and kept as text, so no type list is checked here.
                m_strMakeManType = value.Trim();
            }
        }

        /// <summary>
        /// 入库时间。
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Stored unchanged; nothing in this class stamps the current time into it.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 入库时间最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 入库时间最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_ToMakeTime = value;
            }
        }

        /// <summary>
        /// 修改人。
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // Trimmed on set; not linked to EditTime.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 修改时间。
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // Stored unchanged; no other setter updates it.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 修改时间最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// 修改时间最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_ToEditTime = value;
            }
        }

        /// <summary>
        /// 备注。
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Trimmed at both ends; inner line breaks stay.
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// 收录人。
        /// </summary>
        public string CatalogCode
        {
            get
            {
                return m_strCatalogCode;
            }
            set
            {
                // Trimmed on set like the other codes.
                m_strCatalogCode = value.Trim();
            }
        }

        /// <summary>
        /// 收录收变。
        /// </summary>
        public DateTime CatalogTime
        {
            get
            {
                return m_CatalogTime;
            }
            set
            {
                // Stored unchanged, with its Kind kept.
                m_CatalogTime = value;
            }
        }

        /// <summary>
        /// 收录时间最小，该变量用来做起止范围检索。
        /// </summary>
        public DateTime FromCatalogTime
        {
            get
            {
                return m_FromCatalogTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_FromCatalogTime = value;
            }
        }

        /// <summary>
        /// 收录时间最大，该变量用来做起止范围检索。
        /// </summary>
        public DateTime ToCatalogTime
        {
            get
            {
                return m_ToCatalogTime;
            }
            set
            {
                // Stored unchanged; no ordering check.
                m_ToCatalogTime = value;
            }
        }

        /// <summary>
        /// 来源信息。
        /// </summary>
        public string SourceInfomation
        {
            get
            {
                return m_strSourceInfomation;
            }
            set
            {
                // Trimmed on set like every string property.
                m_strSourceInfomation = value.Trim();
            }
        }
         
        /// <summary>
        /// 来源类型。
        /// </summary>
        public CoEnumerateInteger SourceType
        {
             get
            {
                return m_SourceType;
            }
            set
            {
                // Stored unchanged, like the other CoEnumerateInteger properties.
                m_SourceType = value;
            }
        }
       //######段元素属性的存取函数结束.#######
        //####################################################

        /// <summary>
        /// 反序列化对象数据。
        /// </summary>
        /// <param name="info">用来存取可串行化对象数据的<code>SerializationInfo</code>。</param>
        /// <param name="context">指定此串行化流的来源和目标。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each entry is looked up by name, so the order of these lines does not matter, but
            // every name must match the one used in Serialize exactly. SerializationInfo throws
            // SerializationException for a name it does not hold, so a stream written before a
            // field was added fails to load.
            m_strResourceCode = info.GetString("ResourceCode");
            // Values go straight into the fields and skip the trimming setters; a string that was
            // null when written comes back as null.
            m_strTownCode = info.GetString("TownCode");
            m_strSchoolCode = info.GetString("SchoolCode");
            // Enum-like values are read with GetValue under the type CoEnumerateInteger and then
            // cast; the type given has to be the same one Serialize used.
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strField = info.GetString("Field");
            m_strSubjectCode = info.GetString("SubjectCode");
            m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
            m_strSchoolYearCode = info.GetString("SchoolYearCode");
            m_strTeachingMaterialsCode = info.GetString("TeachingMaterialsCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strSubjectContentId = info.GetString("SubjectContentId");
            m_strResourcesAttributeCode = info.GetString("ResourcesAttributeCode");
            // Ints come back through GetInt32, so int.MinValue written for an unset field comes
            // back as int.MinValue.
            m_nApplicableTermCodeStrings = info.GetInt32("ApplicableTermCodeStrings");
            m_nUserCodeStrings = info.GetInt32("UserCodeStrings");
            m_strEduType = info.GetString("EduType");
            m_strResourcesCode = info.GetString("ResourcesCode");
            m_strResourcesTitle = info.GetString("ResourcesTitle");
            m_strResourcesMemo = info.GetString("ResourcesMemo");
            m_strResourcesContent = info.GetString("ResourcesContent");
            m_strResourcesType = info.GetString("ResourcesType");
            m_strResourcesVersion = info.GetString("ResourcesVersion");
            m_strLanguageCode = info.GetString("LanguageCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_strKnowledgeCode = info.GetString("KnowledgeCode");
            m_strResourcesStyle = info.GetString("ResourcesStyle");
            m_ResourcesAuditStatus = (CoEnumerateInteger)info.GetValue("ResourcesAuditStatus", typeof(CoEnumerateInteger));
            m_strResourcesKeyWords = info.GetString("ResourcesKeyWords");
            m_strResourcesPress = info.GetString("ResourcesPress");
            m_strResourcesAuthor = info.GetString("ResourcesAuthor");
            m_strAuditorCode = info.GetString("AuditorCode");
            // Dates come back through GetDateTime, including the From/To bounds that the default
            // constructor leaves at DateTime.MinValue.
            m_AuditDate = info.GetDateTime("AuditDate");
            m_FromAuditDate = info.GetDateTime("FromAuditDate");
            m_ToAuditDate = info.GetDateTime("ToAuditDate");
            m_nClickCounts = info.GetInt32("ClickCounts");
            m_nFromClickCounts = info.GetInt32("FromClickCounts");
            m_nToClickCounts = info.GetInt32("ToClickCounts");
            m_nDownLoadCounts = info.GetInt32("DownLoadCounts");
            m_nFromDownLoadCounts = info.GetInt32("FromDownLoadCounts");
            m_nToDownLoadCounts = info.GetInt32("ToDownLoadCounts");
            m_nFavoriteCounts = info.GetInt32("FavoriteCounts");
            m_nFromFavoriteCounts = info.GetInt32("FromFavoriteCounts");
            m_nToFavoriteCounts = info.GetInt32("ToFavoriteCounts");
            m_nCommentCounts = info.GetInt32("CommentCounts");
            m_nFromCommentCounts = info.GetInt32("FromCommentCounts");
            m_nToCommentCounts = info.GetInt32("ToCommentCounts");
            // Scores come back through GetDecimal with their exact value.
            m_decAvgMarks = info.GetDecimal("AvgMarks");
            m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
            m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
            m_nDownloadIntegral = info.GetInt32("DownloadIntegral");
            m_nFromDownloadIntegral = info.GetInt32("FromDownloadIntegral");
            m_nToDownloadIntegral = info.GetInt32("ToDownloadIntegral");
            // The CoBooleanType flags are read with GetValue and cast, the same way as the
            // enum-like fields.
            m_IsRecommend = (CoBooleanType)info.GetValue("IsRecommend", typeof(CoBooleanType));
            m_strRecommendCode = info.GetString("RecommendCode");
            m_RecommendDate = info.GetDateTime("RecommendDate");
            m_FromRecommendDate = info.GetDateTime("FromRecommendDate");
            m_ToRecommendDate = info.GetDateTime("ToRecommendDate");
            m_IsShare = (CoBooleanType)info.GetValue("IsShare", typeof(CoBooleanType));
            m_ShareDate = info.GetDateTime("ShareDate");
            m_FromShareDate = info.GetDateTime("FromShareDate");
            m_ToShareDate = info.GetDateTime("ToShareDate");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_strMakeManType = info.GetString("MakeManType");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
            m_strCatalogCode = info.GetString("CatalogCode");
            m_CatalogTime = info.GetDateTime("CatalogTime");
            m_FromCatalogTime = info.GetDateTime("FromCatalogTime");
            m_ToCatalogTime = info.GetDateTime("ToCatalogTime");
            m_strSourceInfomation = info.GetString("SourceInfomation");
            // Last entry read. The key and type here must stay paired with the last AddValue in
            // Serialize.
            m_SourceType = (CoEnumerateInteger)info.GetValue("SourceType", typeof(CoEnumerateInteger));
 
        }

        /// <summary>
        /// 将对象状态串行化。
        /// </summary>
        /// <param name="info">用来存取可串行化对象数据的<code>SerializationInfo</code>。</param>
        /// <param name="context">指定此串行化流的来源和目标。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is added under a fixed name with its declared type. SerializationInfo
            // throws SerializationException when a name is added twice to the same info, so every
            // key here must be unique, and no key may be one already added to this info elsewhere.
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            info.AddValue("TownCode", m_strTownCode, typeof(string));
            info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
            // Passing typeof(CoEnumerateInteger) records the declared type, which Deserialize
            // names again when it reads the entry back.
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("Field", m_strField, typeof(string));
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
            info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
            info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
            info.AddValue("TeachingMaterialsCode", m_strTeachingMaterialsCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("SubjectContentId", m_strSubjectContentId, typeof(string));
            info.AddValue("ResourcesAttributeCode", m_strResourcesAttributeCode, typeof(string));
            // Ints are written as int, so the int.MinValue sentinel survives the round trip.
            info.AddValue("ApplicableTermCodeStrings", m_nApplicableTermCodeStrings, typeof(int));
            info.AddValue("UserCodeStrings", m_nUserCodeStrings, typeof(int));
            info.AddValue("EduType", m_strEduType, typeof(string));
            // ResourcesCode and ResourceCode are two keys for two fields; both must be kept.
            info.AddValue("ResourcesCode", m_strResourcesCode, typeof(string));
            info.AddValue("ResourcesTitle", m_strResourcesTitle, typeof(string));
            info.AddValue("ResourcesMemo", m_strResourcesMemo, typeof(string));
            info.AddValue("ResourcesContent", m_strResourcesContent, typeof(string));
            info.AddValue("ResourcesType", m_strResourcesType, typeof(string));
            info.AddValue("ResourcesVersion", m_strResourcesVersion, typeof(string));
            info.AddValue("LanguageCode", m_strLanguageCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
            info.AddValue("ResourcesStyle", m_strResourcesStyle, typeof(string));
            info.AddValue("ResourcesAuditStatus", m_ResourcesAuditStatus, typeof(CoEnumerateInteger));
            info.AddValue("ResourcesKeyWords", m_strResourcesKeyWords, typeof(string));
            info.AddValue("ResourcesPress", m_strResourcesPress, typeof(string));
            info.AddValue("ResourcesAuthor", m_strResourcesAuthor, typeof(string));
            info.AddValue("AuditorCode", m_strAuditorCode, typeof(string));
            // Dates are written with typeof(DateTime), matching GetDateTime in Deserialize.
            info.AddValue("AuditDate", m_AuditDate, typeof(DateTime));
            info.AddValue("FromAuditDate", m_FromAuditDate, typeof(DateTime));
            info.AddValue("ToAuditDate", m_ToAuditDate, typeof(DateTime));
            info.AddValue("ClickCounts", m_nClickCounts, typeof(int));
            info.AddValue("FromClickCounts", m_nFromClickCounts, typeof(int));
            info.AddValue("ToClickCounts", m_nToClickCounts, typeof(int));
            info.AddValue("DownLoadCounts", m_nDownLoadCounts, typeof(int));
            info.AddValue("FromDownLoadCounts", m_nFromDownLoadCounts, typeof(int));
            info.AddValue("ToDownLoadCounts", m_nToDownLoadCounts, typeof(int));
            info.AddValue("FavoriteCounts", m_nFavoriteCounts, typeof(int));
            info.AddValue("FromFavoriteCounts", m_nFromFavoriteCounts, typeof(int));
            info.AddValue("ToFavoriteCounts", m_nToFavoriteCounts, typeof(int));
            info.AddValue("CommentCounts", m_nCommentCounts, typeof(int));
            info.AddValue("FromCommentCounts", m_nFromCommentCounts, typeof(int));
            info.AddValue("ToCommentCounts", m_nToCommentCounts, typeof(int));
            // Scores are written as decimal, matching GetDecimal in Deserialize.
            info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
            info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
            info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
            info.AddValue("DownloadIntegral", m_nDownloadIntegral, typeof(int));
            info.AddValue("FromDownloadIntegral", m_nFromDownloadIntegral, typeof(int));
            info.AddValue("ToDownloadIntegral", m_nToDownloadIntegral, typeof(int));
            // Flags are written with typeof(CoBooleanType), matching the GetValue type in
            // Deserialize.
            info.AddValue("IsRecommend", m_IsRecommend, typeof(CoBooleanType));
            info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
            info.AddValue("RecommendDate", m_RecommendDate, typeof(DateTime));
            info.AddValue("FromRecommendDate", m_FromRecommendDate, typeof(DateTime));
            info.AddValue("ToRecommendDate", m_ToRecommendDate, typeof(DateTime));
            info.AddValue("IsShare", m_IsShare, typeof(CoBooleanType));
            info.AddValue("ShareDate", m_ShareDate, typeof(DateTime));
            info.AddValue("FromShareDate", m_FromShareDate, typeof(DateTime));
            info.AddValue("ToShareDate", m_ToShareDate, typeof(DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeManType", m_strMakeManType, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("CatalogCode", m_strCatalogCode, typeof(string));
            info.AddValue("CatalogTime", m_CatalogTime, typeof(DateTime));
            info.AddValue("FromCatalogTime", m_FromCatalogTime, typeof(DateTime));
            info.AddValue("ToCatalogTime", m_ToCatalogTime, typeof(DateTime));
            info.AddValue("SourceInfomation", m_strSourceInfomation, typeof(string));
            // Last entry. A new field needs a matching AddValue here and a matching read in
            // Deserialize, or the value is lost on the way.
            info.AddValue("SourceType", m_SourceType, typeof(CoEnumerateInteger));

           
        }

		/// <summary>
		/// XML 反序列化。
		/// </summary>
		/// <param name="reader">XmlReader对象。</param>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
            // Reading is purely positional: each XmlSerializer reads the next element from the
            // reader. The sequence of types and fields must therefore match XmlSerialize line for
            // line. Adding or dropping a field in only one of the two shifts every later value
            // into the wrong field.
            XmlSerializer s = new XmlSerializer(typeof(string));
            // A serializer for string expects an element named string. If the reader sits on an
            // element with another name, Deserialize throws InvalidOperationException, which is
            // how a type shift from a mismatched order shows up.
            m_strResourceCode = (string)s.Deserialize(reader);
            // A fresh serializer is built for each value even when the type matches the previous
            // one; only the type passed to it decides which element it reads.
            s = new XmlSerializer(typeof(string));
            m_strTownCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strSchoolCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            // The value read is cast back to CoEnumerateInteger, so the serializer type and the
            // cast must name the same type.
            m_UnitType = (CoEnumerateInteger)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strField = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strSubjectCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TermCode = (CoEnumerateInteger)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strSchoolYearCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strTeachingMaterialsCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strSubjectContentId = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesAttributeCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            // The int serializer expects an element named int, so an int field in a string
            // position makes the read fail rather than give a wrong number.
            m_nApplicableTermCodeStrings = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nUserCodeStrings = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strEduType = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            // ResourcesCode is read in the fixed place just after EduType; XML keeps no key name
            // to tell it from ResourceCode, so position alone separates them.
            m_strResourcesCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesTitle = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesMemo = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesContent = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesType = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesVersion = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strLanguageCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesStyle = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ResourcesAuditStatus = (CoEnumerateInteger)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesKeyWords = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesPress = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strResourcesAuthor = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strAuditorCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            // The DateTime serializer expects an element named dateTime and parses the XML Schema
            // date form written by XmlSerialize.
            m_AuditDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            // The From/To dates are read even when they were never set, giving back
            // DateTime.MinValue.
            m_FromAuditDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToAuditDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nClickCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFromClickCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nToClickCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nDownLoadCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFromDownLoadCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nToDownLoadCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFavoriteCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFromFavoriteCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nToFavoriteCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nCommentCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFromCommentCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nToCommentCounts = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(decimal));
            // The decimal serializer expects an element named decimal and keeps the exact value.
            m_decAvgMarks = (decimal)s.Deserialize(reader);
            s = new XmlSerializer(typeof(decimal));
            m_decFromAvgMarks = (decimal)s.Deserialize(reader);
            s = new XmlSerializer(typeof(decimal));
            m_decToAvgMarks = (decimal)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nDownloadIntegral = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nFromDownloadIntegral = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(int));
            m_nToDownloadIntegral = (int)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoBooleanType));
            // Flags are read with a CoBooleanType serializer and cast back, the same pattern as
            // the enum-like fields.
            m_IsRecommend = (CoBooleanType)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strRecommendCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_RecommendDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromRecommendDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToRecommendDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoBooleanType));
            m_IsShare = (CoBooleanType)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ShareDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromShareDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToShareDate = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strMakeManType = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            // Record dates and their bounds follow the order make time, edit time, catalog time,
            // the same order the fields are declared in.
            m_MakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strEditMan = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strRemark = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strCatalogCode = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_CatalogTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_FromCatalogTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(DateTime));
            m_ToCatalogTime = (DateTime)s.Deserialize(reader);
            s = new XmlSerializer(typeof(string));
            m_strSourceInfomation = (string)s.Deserialize(reader);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            // Last value read. The reader is left after the SourceType element, and any content
            // that follows is left to the caller.
            m_SourceType = (CoEnumerateInteger)s.Deserialize(reader);
        }
		
		/// <summary>
		/// XML 序列化。
		/// </summary>
		/// <param name="writer">XmlWriter对象。</param>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
            // Writes each field as its own element, in the fixed order XmlDeserialize reads back.
            // For example m_strResourceCode goes out first as a string element, then TownCode,
            // then SchoolCode. No field names are written, so position alone tells the values
            // apart.
            XmlSerializer s = new XmlSerializer(typeof(string));
            // The string is written as is, with no trimming, so whatever the field holds,
            // including a value loaded by a reader, goes out unchanged.
            s.Serialize(writer, m_strResourceCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strTownCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strSchoolCode);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            // Enum-like fields are written with a serializer built for CoEnumerateInteger, so
            // XmlDeserialize must use the same type at this position.
            s.Serialize(writer, m_UnitType);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strField);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strSubjectCode);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            s.Serialize(writer, m_TermCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strSchoolYearCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strTeachingMaterialsCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strChapterCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strSubjectContentId);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesAttributeCode);
            s = new XmlSerializer(typeof(int));
            // Ints are written as int elements; an unset count goes out as int.MinValue.
            s.Serialize(writer, m_nApplicableTermCodeStrings);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nUserCodeStrings);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strEduType);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesTitle);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesMemo);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesContent);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesType);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesVersion);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strLanguageCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strCourseCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strKnowledgeCode);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesStyle);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            s.Serialize(writer, m_ResourcesAuditStatus);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesKeyWords);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesPress);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strResourcesAuthor);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strAuditorCode);
            s = new XmlSerializer(typeof(DateTime));
            // Dates are written in the XML Schema dateTime form; the DateTime.MinValue start value
            // is written like any other date.
            s.Serialize(writer, m_AuditDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromAuditDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToAuditDate);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nClickCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFromClickCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nToClickCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nDownLoadCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFromDownLoadCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nToDownLoadCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFavoriteCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFromFavoriteCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nToFavoriteCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nCommentCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFromCommentCounts);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nToCommentCounts);
            s = new XmlSerializer(typeof(decimal));
            // Decimals are written as decimal elements with their exact digits.
            s.Serialize(writer, m_decAvgMarks);
            s = new XmlSerializer(typeof(decimal));
            s.Serialize(writer, m_decFromAvgMarks);
            s = new XmlSerializer(typeof(decimal));
            s.Serialize(writer, m_decToAvgMarks);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nDownloadIntegral);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nFromDownloadIntegral);
            s = new XmlSerializer(typeof(int));
            s.Serialize(writer, m_nToDownloadIntegral);
            s = new XmlSerializer(typeof(CoBooleanType));
            // Flags are written with a CoBooleanType serializer, matching the read at the same
            // position.
            s.Serialize(writer, m_IsRecommend);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strRecommendCode);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_RecommendDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromRecommendDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToRecommendDate);
            s = new XmlSerializer(typeof(CoBooleanType));
            s.Serialize(writer, m_IsShare);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ShareDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromShareDate);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToShareDate);
            s = new XmlSerializer(typeof(CoBooleanType));
            s.Serialize(writer, m_IsFail);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strMakeMan);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strMakeManType);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_MakeTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromMakeTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToMakeTime);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strEditMan);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_EditTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromEditTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToEditTime);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strRemark);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strCatalogCode);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_CatalogTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_FromCatalogTime);
            s = new XmlSerializer(typeof(DateTime));
            s.Serialize(writer, m_ToCatalogTime);
            s = new XmlSerializer(typeof(string));
            s.Serialize(writer, m_strSourceInfomation);
            s = new XmlSerializer(typeof(CoEnumerateInteger));
            // Last element. Any new field has to be added at the same position here and in
            // XmlDeserialize.
            s.Serialize(writer, m_SourceType);

        }

        /// <summary>
        /// 复制对象。
        /// </summary>
        /// <returns>返回被复制的副本。</returns>
        public override object Clone()
		{
			// Builds the copy through the copy constructor. The clone therefore holds the same
			// field values, From/To bounds included, as a new TBrResourceInfo, while state held by
			// TBoDatum is not copied by that constructor.
			return new TBrResourceInfo( this );
		}

        /// <summary>
        /// 将业务类数据放入HashTable。
        /// </summary>
        /// <param name="element">操作的HashTable对象。</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Each value goes into the Hashtable under the same key name used with
            // SerializationInfo, through the base class's typed JsonSet helpers. The helper has to
            // match the field type, so retyping a field from string to int also means switching to
            // JsonSetInteger here and JsonGetInteger in LoadFromJsonElement.
            JsonSetString(element, "ResourceCode", m_strResourceCode);
            JsonSetString(element, "TownCode", m_strTownCode);
            JsonSetString(element, "SchoolCode", m_strSchoolCode);
            // Enum-like fields use JsonSetEnumerateInteger, paired with JsonGetEnumerateInteger
            // when loading.
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "Field", m_strField);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
            JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            JsonSetString(element, "TeachingMaterialsCode", m_strTeachingMaterialsCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "SubjectContentId", m_strSubjectContentId);
            JsonSetString(element, "ResourcesAttributeCode", m_strResourcesAttributeCode);
            // Ints use JsonSetInteger, including the int.MinValue sentinel of an unset value.
            JsonSetInteger(element, "ApplicableTermCodeStrings", m_nApplicableTermCodeStrings);
            JsonSetInteger(element, "UserCodeStrings", m_nUserCodeStrings);
            JsonSetString(element, "EduType", m_strEduType);
            JsonSetString(element, "ResourcesCode", m_strResourcesCode);
            JsonSetString(element, "ResourcesTitle", m_strResourcesTitle);
            JsonSetString(element, "ResourcesMemo", m_strResourcesMemo);
            JsonSetString(element, "ResourcesContent", m_strResourcesContent);
            JsonSetString(element, "ResourcesType", m_strResourcesType);
            JsonSetString(element, "ResourcesVersion", m_strResourcesVersion);
            JsonSetString(element, "LanguageCode", m_strLanguageCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);
            JsonSetString(element, "ResourcesStyle", m_strResourcesStyle);
            JsonSetEnumerateInteger(element, "ResourcesAuditStatus", m_ResourcesAuditStatus);
            JsonSetString(element, "ResourcesKeyWords", m_strResourcesKeyWords);
            JsonSetString(element, "ResourcesPress", m_strResourcesPress);
            JsonSetString(element, "ResourcesAuthor", m_strResourcesAuthor);
            JsonSetString(element, "AuditorCode", m_strAuditorCode);
            // Dates use JsonSetDateTime, the From/To bounds included.
            JsonSetDateTime(element, "AuditDate", m_AuditDate);
            JsonSetDateTime(element, "FromAuditDate", m_FromAuditDate);
            JsonSetDateTime(element, "ToAuditDate", m_ToAuditDate);
            JsonSetInteger(element, "ClickCounts", m_nClickCounts);
            JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
            JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
            JsonSetInteger(element, "DownLoadCounts", m_nDownLoadCounts);
            JsonSetInteger(element, "FromDownLoadCounts", m_nFromDownLoadCounts);
            JsonSetInteger(element, "ToDownLoadCounts", m_nToDownLoadCounts);
            JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
            JsonSetInteger(element, "FromFavoriteCounts", m_nFromFavoriteCounts);
            JsonSetInteger(element, "ToFavoriteCounts", m_nToFavoriteCounts);
            JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
            JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
            JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
            // Scores use JsonSetDecimal, paired with JsonGetDecimal when loading.
            JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
            JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
            JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
            JsonSetInteger(element, "DownloadIntegral", m_nDownloadIntegral);
            JsonSetInteger(element, "FromDownloadIntegral", m_nFromDownloadIntegral);
            JsonSetInteger(element, "ToDownloadIntegral", m_nToDownloadIntegral);
            // Flags use JsonSetBooleanType, paired with JsonGetBooleanType when loading.
            JsonSetBooleanType(element, "IsRecommend", m_IsRecommend);
            JsonSetString(element, "RecommendCode", m_strRecommendCode);
            JsonSetDateTime(element, "RecommendDate", m_RecommendDate);
            JsonSetDateTime(element, "FromRecommendDate", m_FromRecommendDate);
            JsonSetDateTime(element, "ToRecommendDate", m_ToRecommendDate);
            JsonSetBooleanType(element, "IsShare", m_IsShare);
            JsonSetDateTime(element, "ShareDate", m_ShareDate);
            JsonSetDateTime(element, "FromShareDate", m_FromShareDate);
            JsonSetDateTime(element, "ToShareDate", m_ToShareDate);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetString(element, "MakeManType", m_strMakeManType);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
            JsonSetString(element, "CatalogCode", m_strCatalogCode);
            JsonSetDateTime(element, "CatalogTime", m_CatalogTime);
            JsonSetDateTime(element, "FromCatalogTime", m_FromCatalogTime);
            JsonSetDateTime(element, "ToCatalogTime", m_ToCatalogTime);
            JsonSetString(element, "SourceInfomation", m_strSourceInfomation);
            // Last key written; the key set here matches the keys read in LoadFromJsonElement one
            // for one.
            JsonSetEnumerateInteger(element, "SourceType", m_SourceType);
        }
		
		/// <summary>
		/// 从HashTable载入业务类数据。
		/// </summary>
		/// <param name="element">操作的HashTable对象。</param>
		protected override void LoadFromJsonElement( System.Collections.Hashtable element )
		{
            // Reads back the keys written by SaveToJsonElement. What a JsonGet helper returns for
            // an absent key is decided in the base class, not here. Values go straight into the
            // fields, skipping the trimming setters.
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            m_strTownCode = JsonGetString(element, "TownCode");
            m_strSchoolCode = JsonGetString(element, "SchoolCode");
            // The result of JsonGetEnumerateInteger is cast to CoEnumerateInteger, while
            // JsonGetBooleanType further down is assigned without a cast.
            m_UnitType = (CoEnumerateInteger)JsonGetEnumerateInteger(element, "UnitType");
            m_strField = JsonGetString(element, "Field");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_TermCode = (CoEnumerateInteger)JsonGetEnumerateInteger(element, "TermCode");
            m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
            m_strTeachingMaterialsCode = JsonGetString(element, "TeachingMaterialsCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strSubjectContentId = JsonGetString(element, "SubjectContentId");
            m_strResourcesAttributeCode = JsonGetString(element, "ResourcesAttributeCode");
            // Ints come back through JsonGetInteger and fill the field directly.
            m_nApplicableTermCodeStrings = JsonGetInteger(element, "ApplicableTermCodeStrings");
            m_nUserCodeStrings = JsonGetInteger(element, "UserCodeStrings");
            m_strEduType = JsonGetString(element, "EduType");
            m_strResourcesCode = JsonGetString(element, "ResourcesCode");
            m_strResourcesTitle = JsonGetString(element, "ResourcesTitle");
            m_strResourcesMemo = JsonGetString(element, "ResourcesMemo");
            m_strResourcesContent = JsonGetString(element, "ResourcesContent");
            m_strResourcesType = JsonGetString(element, "ResourcesType");
            m_strResourcesVersion = JsonGetString(element, "ResourcesVersion");
            m_strLanguageCode = JsonGetString(element, "LanguageCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");
            m_strResourcesStyle = JsonGetString(element, "ResourcesStyle");
            m_ResourcesAuditStatus = (CoEnumerateInteger)JsonGetEnumerateInteger(element, "ResourcesAuditStatus");
            m_strResourcesKeyWords = JsonGetString(element, "ResourcesKeyWords");
            m_strResourcesPress = JsonGetString(element, "ResourcesPress");
            m_strResourcesAuthor = JsonGetString(element, "ResourcesAuthor");
            m_strAuditorCode = JsonGetString(element, "AuditorCode");
            // Dates come back through JsonGetDateTime, From/To bounds included.
            m_AuditDate = JsonGetDateTime(element, "AuditDate");
            m_FromAuditDate = JsonGetDateTime(element, "FromAuditDate");
            m_ToAuditDate = JsonGetDateTime(element, "ToAuditDate");
            m_nClickCounts = JsonGetInteger(element, "ClickCounts");
            m_nFromClickCounts = JsonGetInteger(element, "FromClickCounts");
            m_nToClickCounts = JsonGetInteger(element, "ToClickCounts");
            m_nDownLoadCounts = JsonGetInteger(element, "DownLoadCounts");
            m_nFromDownLoadCounts = JsonGetInteger(element, "FromDownLoadCounts");
            m_nToDownLoadCounts = JsonGetInteger(element, "ToDownLoadCounts");
            m_nFavoriteCounts = JsonGetInteger(element, "FavoriteCounts");
            m_nFromFavoriteCounts = JsonGetInteger(element, "FromFavoriteCounts");
            m_nToFavoriteCounts = JsonGetInteger(element, "ToFavoriteCounts");
            m_nCommentCounts = JsonGetInteger(element, "CommentCounts");
            m_nFromCommentCounts = JsonGetInteger(element, "FromCommentCounts");
            m_nToCommentCounts = JsonGetInteger(element, "ToCommentCounts");
            // Scores come back through JsonGetDecimal.
            m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
            m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
            m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
            m_nDownloadIntegral = JsonGetInteger(element, "DownloadIntegral");
            m_nFromDownloadIntegral = JsonGetInteger(element, "FromDownloadIntegral");
            m_nToDownloadIntegral = JsonGetInteger(element, "ToDownloadIntegral");
            // The flag is assigned straight from JsonGetBooleanType with no cast.
            m_IsRecommend = JsonGetBooleanType(element, "IsRecommend");
            m_strRecommendCode = JsonGetString(element, "RecommendCode");
            m_RecommendDate = JsonGetDateTime(element, "RecommendDate");
            m_FromRecommendDate = JsonGetDateTime(element, "FromRecommendDate");
            m_ToRecommendDate = JsonGetDateTime(element, "ToRecommendDate");
            m_IsShare = JsonGetBooleanType(element, "IsShare");
            m_ShareDate = JsonGetDateTime(element, "ShareDate");
            m_FromShareDate = JsonGetDateTime(element, "FromShareDate");
            m_ToShareDate = JsonGetDateTime(element, "ToShareDate");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_strMakeManType = JsonGetString(element, "MakeManType");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
            m_strCatalogCode = JsonGetString(element, "CatalogCode");
            m_CatalogTime = JsonGetDateTime(element, "CatalogTime");
            m_FromCatalogTime = JsonGetDateTime(element, "FromCatalogTime");
            m_ToCatalogTime = JsonGetDateTime(element, "ToCatalogTime");
            m_strSourceInfomation = JsonGetString(element, "SourceInfomation");
            // Last key read; like the other enum-like fields, its result is cast to
            // CoEnumerateInteger.
            m_SourceType = (CoEnumerateInteger)JsonGetEnumerateInteger(element, "SourceType");
        }
	}
}
