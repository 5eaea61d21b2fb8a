/*
 * Holds one record of seventeen values (five string codes, an answer, a remark, three integers, a
 * tri-state flag and six date-times) and moves it through three save/load pairs, each overriding a
 * method of TBoDatum. Serialize/Deserialize store the fields by name in a SerializationInfo,
 * XmlSerialize/XmlDeserialize write and read them as a fixed sequence of XML elements, and
 * SaveToJsonElement/LoadFromJsonElement put them into a Hashtable under the same key names. Each
 * pair must list the fields the same way, because one side reads exactly what the other wrote. The
 * copy constructor backs Clone. String setters trim their input, but none of the load paths go
 * through the setters.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForePlanList
{
    #region TBrKnotesForePlanList: 考试预案药品内容数据模型
    /// <summary>
    /// 考试预案药品内容数据模型。
    /// </summary>
    /// <version>1.9.9</version>
    /// <remarks>
    /// <list type="table">
    /// <listheader>
    /// <term>版本号</term><description>修订说明</description>
    /// </listheader>
    /// <item>
    /// <term>1.9.9</term><description>创建类。</description>
    /// </item>
    /// </list>
    /// </remarks>
	[Serializable]
    public class TBrKnotesForePlanList : TBoDatum
    {
        #region 变量定义
		/// <summary>
		/// The string fields below are set to String.Empty by the default constructor, so a freshly
		/// built object never returns null from these getters.
		/// </summary>
		private string m_strForeListCode;
		private string m_strForePlanCode;
		/// <summary>
		/// ForeNum holds a single value, while FromForeNum and ToForeNum form a separate
		/// lower/upper pair beside it. All three start at Int32.MinValue, which keeps 0 distinct
		/// from the starting value.
		/// </summary>
		private int m_nForeNum;
		private int m_nFromForeNum;
		private int m_nToForeNum;
		private string m_strQuestionCode;
		private string m_strAnswer;
		/// <summary>
		/// A CoBooleanType rather than a bool, so besides the two answers it can hold
		/// CoBooleanType.Unknown, which is what the default constructor sets.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The default constructor never assigns the four From/To date fields. They keep
		/// default(DateTime), which equals DateTime.MinValue, so in practice every date field
		/// starts at the same value.
		/// </summary>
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
        /// 默认构造函数。
        /// </summary>
		public TBrKnotesForePlanList()
		{
			// Fields are assigned directly, so the trimming done by the string setters is not
			// involved here.
			this.m_strForeListCode = string.Empty;
			this.m_strForePlanCode = string.Empty;
			// Int32.MinValue is the starting value for the single count and for both ends of its
			// range.
			this.m_nForeNum = System.Int32.MinValue;
			this.m_nFromForeNum = System.Int32.MinValue;
			this.m_nToForeNum = System.Int32.MinValue;
			this.m_strQuestionCode = string.Empty;
			this.m_strAnswer = string.Empty;
			// Unknown is used here instead of the enum's zero value, so a new object has a defined
			// third state for this flag.
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue explicitly. Their From/To
			// counterparts reach the same value only through the language default.
			this.m_MakeTime = System.DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = System.DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

        /// <summary>
        /// 复制构造函数。
        /// </summary>
		public TBrKnotesForePlanList( TBrKnotesForePlanList reference )
		{
			// With a null reference the constructor returns at once, and nothing is copied. Every
			// field then keeps its language default: null strings, zero integers and the enum's
			// zero value. These differ from the empty strings, Int32.MinValue and Unknown that the
			// default constructor sets.
			if ( null == reference ) return;
			// Values are read through the getters but written straight into the fields, so they
			// are copied exactly as they are, with no second trim. Strings are shared by
			// reference, which is harmless because strings are immutable.
			this.m_strForeListCode = reference.ForeListCode;
			this.m_strForePlanCode = reference.ForePlanCode;
			this.m_nForeNum = reference.ForeNum;
			this.m_nFromForeNum = reference.FromForeNum;
			this.m_nToForeNum = reference.ToForeNum;
			this.m_strQuestionCode = reference.QuestionCode;
			this.m_strAnswer = reference.Answer;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			// Unlike the default constructor, the copy includes the four From/To date fields, so
			// any range set on the source carries over into the clone.
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
        }
        #endregion

        #region 序列化构造函数
        /// <summary>
        /// 序列化构造函数。
        /// </summary>
        /// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/>。</param>
        /// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/>。</param>
        protected TBrKnotesForePlanList( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 类实例字段定义
        #region ForeListCode 类实例字段定义
		/// <summary>
        /// 获取或设置考试预案药品内容编号。
		/// </summary>
		/// <value>
		/// 考试预案药品内容编号。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “FORE_LIST_CODE” 对应的类实例属性。
		/// </remarks>
		public string ForeListCode
		{
			get { return this.m_strForeListCode; }
			// Every value assigned through this setter is trimmed, so "  A01 " is stored as "A01".
			// Assigning null throws a NullReferenceException from the Trim call rather than
			// storing null. The same rule holds for the other string properties.
			set { this.m_strForeListCode = value.Trim(); }
		}
		#endregion
		
        #region ForePlanCode 类实例字段定义
		/// <summary>
        /// 获取或设置考试预案编号。
		/// </summary>
		/// <value>
		/// 考试预案编号。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “FORE_PLAN_CODE” 对应的类实例属性。
		/// </remarks>
		public string ForePlanCode
		{
			get { return this.m_strForePlanCode; }
			// Trimmed on assignment in the same way as ForeListCode. Assigning null throws.
			set { this.m_strForePlanCode = value.Trim(); }
		}
		#endregion
		
        #region ForeNum 类实例字段定义
		/// <summary>
        /// 获取或设置考试次数。
		/// </summary>
		/// <value>
		/// 考试次数。<see cref="System.Int32"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “FORE_NUM” 对应的类实例属性。
		/// </remarks>
		public int ForeNum
		{
			get { return this.m_nForeNum; }
			// Stored unchanged with no range check, so negative values and Int32.MinValue are
			// accepted.
			set { this.m_nForeNum = value; }
		}
		#endregion
		
        #region FromForeNum 类实例字段定义
		/// <summary>
        /// 获取或设置考试次数起始值。
		/// </summary>
		/// <value>
		/// 考试次数起始值。<see cref="System.Int32"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “FORE_NUM” 对应的类实例属性。
		/// </remarks>
		public int FromForeNum
		{
			get { return this.m_nFromForeNum; }
			// No check ties the two ends together. FromForeNum may be set greater than ToForeNum,
			// and either may be set without the other.
			set { this.m_nFromForeNum = value; }
		}
		#endregion
		
        #region ToForeNum 类实例字段定义
		/// <summary>
        /// 获取或设置考试次数终止值。
		/// </summary>
		/// <value>
		/// 考试次数终止值。<see cref="System.Int32"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “FORE_NUM” 对应的类实例属性。
		/// </remarks>
		public int ToForeNum
		{
			get { return this.m_nToForeNum; }
			// This is the upper end of the pair that starts with FromForeNum. It is stored as
			// given.
			set { this.m_nToForeNum = value; }
		}
		#endregion
		
        #region QuestionCode 类实例字段定义
		/// <summary>
        /// 获取或设置药物考试题类型编号。
		/// </summary>
		/// <value>
		/// 药物考试题类型编号。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “QUESTION_CODE” 对应的类实例属性。
		/// </remarks>
		public string QuestionCode
		{
			get { return this.m_strQuestionCode; }
			// Trimmed on assignment. Assigning null throws.
			set { this.m_strQuestionCode = value.Trim(); }
		}
		#endregion
		
        #region Answer 类实例字段定义
		/// <summary>
        /// 获取或设置答题项目编号。
		/// </summary>
		/// <value>
		/// 答题项目编号。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “ANSWER” 对应的类实例属性。
		/// </remarks>
		public string Answer
		{
			get { return this.m_strAnswer; }
			// Trimmed on assignment. Assigning null throws.
			set { this.m_strAnswer = value.Trim(); }
		}
		#endregion
		
        #region IsFail 类实例字段定义
		/// <summary>
        /// 获取或设置是否不及格。
		/// </summary>
		/// <value>
		/// 是否不及格。<see cref="CoBooleanType"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “IS_FAIL” 对应的类实例属性。
		/// </remarks>
		public CoBooleanType IsFail
		{
			get { return this.m_IsFail; }
			// Any CoBooleanType value is stored as given, including Unknown.
			set { this.m_IsFail = value; }
		}
		#endregion
		
        #region MakeMan 类实例字段定义
		/// <summary>
        /// 获取或设置制表人。
		/// </summary>
		/// <value>
		/// 制表人。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “MAKE_MAN” 对应的类实例属性。
		/// </remarks>
		public string MakeMan
		{
			get { return this.m_strMakeMan; }
			// Trimmed on assignment, like the other string properties. Assigning null throws.
			set { this.m_strMakeMan = value.Trim(); }
		}
		#endregion
		
        #region MakeTime 类实例字段定义
		/// <summary>
        /// 获取或设置制表时间。
		/// </summary>
		/// <value>
		/// 制表时间。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “MAKE_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime MakeTime
		{
			get { return this.m_MakeTime; }
			// The DateTime is stored as given, including its Kind, and no conversion is applied.
			set { this.m_MakeTime = value; }
		}
		#endregion
		
        #region FromMakeTime 类实例字段定义
		/// <summary>
        /// 获取或设置制表时间起始值。
		/// </summary>
		/// <value>
		/// 制表时间起始值。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “MAKE_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime FromMakeTime
		{
			get { return this.m_FromMakeTime; }
			// The lower end of the MakeTime range. It is independent of MakeTime and of
			// ToMakeTime, and no order between them is enforced.
			set { this.m_FromMakeTime = value; }
		}
		#endregion
		
        #region ToMakeTime 类实例字段定义
		/// <summary>
        /// 获取或设置制表时间终止值。
		/// </summary>
		/// <value>
		/// 制表时间终止值。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “MAKE_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime ToMakeTime
		{
			get { return this.m_ToMakeTime; }
			// The upper end of the MakeTime range. It is stored as given.
			set { this.m_ToMakeTime = value; }
		}
		#endregion
		
        #region EditMan 类实例字段定义
		/// <summary>
        /// 获取或设置编辑人。
		/// </summary>
		/// <value>
		/// 编辑人。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “EDIT_MAN” 对应的类实例属性。
		/// </remarks>
		public string EditMan
		{
			get { return this.m_strEditMan; }
			// Trimmed on assignment. Assigning null throws.
			set { this.m_strEditMan = value.Trim(); }
		}
		#endregion
		
        #region EditTime 类实例字段定义
		/// <summary>
        /// 获取或设置编辑时间。
		/// </summary>
		/// <value>
		/// 编辑时间。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “EDIT_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime EditTime
		{
			get { return this.m_EditTime; }
			// The DateTime is stored as given, with no conversion.
			set { this.m_EditTime = value; }
		}
		#endregion
		
        #region FromEditTime 类实例字段定义
		/// <summary>
        /// 获取或设置编辑时间起始值。
		/// </summary>
		/// <value>
		/// 编辑时间起始值。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “EDIT_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime FromEditTime
		{
			get { return this.m_FromEditTime; }
			// The lower end of the EditTime range. No ordering against ToEditTime is checked.
			set { this.m_FromEditTime = value; }
		}
		#endregion
		
        #region ToEditTime 类实例字段定义
		/// <summary>
        /// 获取或设置编辑时间终止值。
		/// </summary>
		/// <value>
		/// 编辑时间终止值。<see cref="System.DateTime"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “EDIT_TIME” 对应的类实例属性。
		/// </remarks>
		public DateTime ToEditTime
		{
			get { return this.m_ToEditTime; }
			// The upper end of the EditTime range. It is stored as given.
			set { this.m_ToEditTime = value; }
		}
		#endregion
		
        #region Remark 类实例字段定义
		/// <summary>
        /// 获取或设置备注。
		/// </summary>
		/// <value>
		/// 备注。<see cref="System.String"/>类型。
		/// </value>
		/// <remarks>
		/// 数据表 “BR_KNOTES_FORE_PLAN_LIST” 字段 “REMARK” 对应的类实例属性。
		/// </remarks>
		public string Remark
		{
			get { return this.m_strRemark; }
			// Trimmed on assignment, like the other strings. Assigning null throws.
			set { this.m_strRemark = value.Trim(); }
		}
		#endregion
        #endregion
        
        #region 序列化/反序列化
        #region 序列化
        /// <summary>
        /// 反序列化对象。
        /// </summary>
        /// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/>。</param>
        /// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/>。</param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">
        /// 无法反序列化对象（原因存在于异常信息中）。<br />
        /// </exception>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
			// Values are looked up by key name, so the order of these reads does not matter. Each
			// name must match one written by Serialize, or the Get call throws a
			// SerializationException. Results go straight into the fields, so strings are not
			// trimmed here.
			this.m_strForeListCode = info.GetString("ForeListCode");
			this.m_strForePlanCode = info.GetString("ForePlanCode");
			this.m_nForeNum = info.GetInt32("ForeNum");
			this.m_nFromForeNum = info.GetInt32("FromForeNum");
			this.m_nToForeNum = info.GetInt32("ToForeNum");
			this.m_strQuestionCode = info.GetString("QuestionCode");
			this.m_strAnswer = info.GetString("Answer");
			// The enum has no typed getter on SerializationInfo, so it is fetched with GetValue as
			// CoBooleanType and then cast.
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
        }
        
        /// <summary>
        /// 序列化对象。
        /// </summary>
        /// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/>。</param>
        /// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/>。</param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">
        /// 无法序列化对象（原因存在于异常信息中）。<br />
        /// </exception>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
			// Writes all seventeen fields under the same names Deserialize reads. Renaming a key
			// here without changing it there leaves that field unreadable on the way back.
			info.AddValue("ForeListCode", this.m_strForeListCode, typeof(string));
			info.AddValue("ForePlanCode", this.m_strForePlanCode, typeof(string));
			// The three integers are written as stored, including Int32.MinValue when they were
			// never set.
			info.AddValue("ForeNum", this.m_nForeNum, typeof(int));
			info.AddValue("FromForeNum", this.m_nFromForeNum, typeof(int));
			info.AddValue("ToForeNum", this.m_nToForeNum, typeof(int));
			info.AddValue("QuestionCode", this.m_strQuestionCode, typeof(string));
			info.AddValue("Answer", this.m_strAnswer, typeof(string));
			// The enum is added with its own type, which lets Deserialize recover it through
			// GetValue with the same type.
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
        }
        #endregion
        
        #region XML 格式反序列化/序列化
        /// <summary>
        /// 从 XML 格式文本中反序列化对象。
        /// </summary>
        /// <param name="reader">读取 XML 格式文本的 <c>XmlReader</c>。</param>
        /// <exception cref="System.Xml.XmlException">
        /// 无法反序列化对象（原因存在于异常信息中）。<br />
        /// </exception>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void XmlDeserialize( XmlReader reader )
        {
			// Reading is purely positional. Each XmlSerializer consumes the next element from
			// reader, and many fields share an element shape (every string field, for example, is
			// written the same way). A value therefore lands in the right field only if these
			// reads follow the exact order of XmlSerialize, and moving or adding a field on one
			// side only shifts every later value.
			XmlSerializer serializerForeListCode = new XmlSerializer(typeof(string));
			this.m_strForeListCode = (string)serializerForeListCode.Deserialize(reader);
			XmlSerializer serializerForePlanCode = new XmlSerializer(typeof(string));
			this.m_strForePlanCode = (string)serializerForePlanCode.Deserialize(reader);
			// This step expects the third element to be an int written by XmlSerialize. If an
			// element of another type arrives at this position, the read fails.
			XmlSerializer serializerForeNum = new XmlSerializer(typeof(int));
			this.m_nForeNum = (int)serializerForeNum.Deserialize(reader);
			XmlSerializer serializerFromForeNum = new XmlSerializer(typeof(int));
			this.m_nFromForeNum = (int)serializerFromForeNum.Deserialize(reader);
			XmlSerializer serializerToForeNum = new XmlSerializer(typeof(int));
			this.m_nToForeNum = (int)serializerToForeNum.Deserialize(reader);
			XmlSerializer serializerQuestionCode = new XmlSerializer(typeof(string));
			this.m_strQuestionCode = (string)serializerQuestionCode.Deserialize(reader);
			XmlSerializer serializerAnswer = new XmlSerializer(typeof(string));
			this.m_strAnswer = (string)serializerAnswer.Deserialize(reader);
			// The flag sits eighth in the sequence, between the answer string and the MakeMan
			// string.
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);
			// The six DateTime values are read in the order MakeTime, FromMakeTime, ToMakeTime,
			// then EditTime, FromEditTime, ToEditTime, with the EditMan string between the two
			// groups. This must mirror the writes below.
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)serializerEditMan.Deserialize(reader);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			// Remark is the last element, so the reader is left positioned after the seventeenth
			// value.
			this.m_strRemark = (string)serializerRemark.Deserialize(reader);
        }
        
        /// <summary>
        /// 将对象序列化为 XML 格式文本。
        /// </summary>
        /// <param name="writer">写入 XML 格式文本的 <c>XmlWriter</c>。</param>
        /// <exception cref="System.Xml.XmlException">
        /// 无法序列化对象（原因存在于异常信息中）。<br />
        /// </exception>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void XmlSerialize( XmlWriter writer )
        {
			// A separate root-typed XmlSerializer writes each field as its own element, with no
			// name that links it to the field. This write order is therefore the format, and
			// XmlDeserialize depends on it.
			XmlSerializer serializerForeListCode = new XmlSerializer(typeof(string));
			serializerForeListCode.Serialize(writer, this.m_strForeListCode);
			XmlSerializer serializerForePlanCode = new XmlSerializer(typeof(string));
			serializerForePlanCode.Serialize(writer, this.m_strForePlanCode);
			XmlSerializer serializerForeNum = new XmlSerializer(typeof(int));
			serializerForeNum.Serialize(writer, this.m_nForeNum);
			XmlSerializer serializerFromForeNum = new XmlSerializer(typeof(int));
			serializerFromForeNum.Serialize(writer, this.m_nFromForeNum);
			XmlSerializer serializerToForeNum = new XmlSerializer(typeof(int));
			serializerToForeNum.Serialize(writer, this.m_nToForeNum);
			XmlSerializer serializerQuestionCode = new XmlSerializer(typeof(string));
			serializerQuestionCode.Serialize(writer, this.m_strQuestionCode);
			XmlSerializer serializerAnswer = new XmlSerializer(typeof(string));
			serializerAnswer.Serialize(writer, this.m_strAnswer);
			// CoBooleanType is written with its own serializer, at the same eighth position that
			// XmlDeserialize reads it from.
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer, this.m_IsFail);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer, this.m_strMakeMan);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer, this.m_MakeTime);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer, this.m_FromMakeTime);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer, this.m_ToMakeTime);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer, this.m_strEditMan);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer, this.m_EditTime);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer, this.m_FromEditTime);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer, this.m_ToEditTime);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			// Remark closes the sequence. Any field added later would have to be appended in the
			// same position in both methods.
			serializerRemark.Serialize(writer, this.m_strRemark);
        }
        #endregion
        #endregion

        #region 其他方法
        /// <summary>
        /// 创建新实例（该实例是该对象的副本）。
        /// </summary>
        /// <returns>
        /// 新创建的实例（该实例是该对象的副本）。
        /// 类型：<see cref="System.Object"/>。
        /// </returns>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        public override object Clone()
        {
            // The copy is made through the copy constructor, so it carries all seventeen fields,
            // including the From/To ranges. Because `this` is never null here, the null branch of
            // that constructor is not reached.
            return new TBrKnotesForePlanList( this );
        }
        
        /// <summary>
        /// 将该对象转换为以字符串表示的 Json 对象。
        /// </summary>
        /// <param name="element">存放该对象信息的键值集合。</param>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void SaveToJsonElement( System.Collections.Hashtable element )
        {
			// The keys are the same names used by the binary serializer and by the properties.
			// Typed helpers inherited from TBoDatum write each value into the Hashtable.
			this.JsonSetString( element, "ForeListCode", this.m_strForeListCode );
			this.JsonSetString( element, "ForePlanCode", this.m_strForePlanCode );
			// The integers are written through JsonSetInteger as stored, so a value never set
			// since the default constructor goes out as Int32.MinValue.
			this.JsonSetInteger( element, "ForeNum", this.m_nForeNum );
			this.JsonSetInteger( element, "FromForeNum", this.m_nFromForeNum );
			this.JsonSetInteger( element, "ToForeNum", this.m_nToForeNum );
			this.JsonSetString( element, "QuestionCode", this.m_strQuestionCode );
			this.JsonSetString( element, "Answer", this.m_strAnswer );
			// The tri-state flag has its own helper, JsonSetBooleanType, rather than being written
			// as a plain boolean.
			this.JsonSetBooleanType( element, "IsFail", this.m_IsFail );
			this.JsonSetString( element, "MakeMan", this.m_strMakeMan );
			this.JsonSetDateTime( element, "MakeTime", this.m_MakeTime );
			this.JsonSetDateTime( element, "FromMakeTime", this.m_FromMakeTime );
			this.JsonSetDateTime( element, "ToMakeTime", this.m_ToMakeTime );
			this.JsonSetString( element, "EditMan", this.m_strEditMan );
			this.JsonSetDateTime( element, "EditTime", this.m_EditTime );
			this.JsonSetDateTime( element, "FromEditTime", this.m_FromEditTime );
			this.JsonSetDateTime( element, "ToEditTime", this.m_ToEditTime );
			this.JsonSetString( element, "Remark", this.m_strRemark );
        }

        /// <summary>
        /// 从以字符串表示的 Json 对象中读取数据并存放到该对象内。
        /// </summary>
        /// <param name="element">存放该对象信息的键值集合。</param>
        /// <version>1.9.9</version>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <term>版本号</term><description>修订说明</description>
        /// </listheader>
        /// <item>
        /// <term>1.9.9</term><description>创建方法。</description>
        /// </item>
        /// </list>
        /// </remarks>
        protected override void LoadFromJsonElement( System.Collections.Hashtable element)
        {
			// This mirrors SaveToJsonElement key by key. Fields are assigned directly, so strings
			// read here are not trimmed. What each JsonGet helper returns for a missing key is
			// decided by the base class.
			this.m_strForeListCode = this.JsonGetString( element, "ForeListCode");
			this.m_strForePlanCode = this.JsonGetString( element, "ForePlanCode");
			this.m_nForeNum = this.JsonGetInteger( element, "ForeNum");
			this.m_nFromForeNum = this.JsonGetInteger( element, "FromForeNum");
			this.m_nToForeNum = this.JsonGetInteger( element, "ToForeNum");
			this.m_strQuestionCode = this.JsonGetString( element, "QuestionCode");
			this.m_strAnswer = this.JsonGetString( element, "Answer");
			// The tri-state flag is read back through the matching JsonGetBooleanType helper.
			this.m_IsFail = this.JsonGetBooleanType( element, "IsFail");
			this.m_strMakeMan = this.JsonGetString( element, "MakeMan");
			this.m_MakeTime = this.JsonGetDateTime( element, "MakeTime");
			this.m_FromMakeTime = this.JsonGetDateTime( element, "FromMakeTime");
			this.m_ToMakeTime = this.JsonGetDateTime( element, "ToMakeTime");
			this.m_strEditMan = this.JsonGetString( element, "EditMan");
			this.m_EditTime = this.JsonGetDateTime( element, "EditTime");
			this.m_FromEditTime = this.JsonGetDateTime( element, "FromEditTime");
			this.m_ToEditTime = this.JsonGetDateTime( element, "ToEditTime");
			// Remark is the last of the seventeen keys, matching the final entry written by
			// SaveToJsonElement.
			this.m_strRemark = this.JsonGetString( element, "Remark");
        }
        #endregion
    }
    #endregion
}
