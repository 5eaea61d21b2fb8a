/*
 * Holds one exam answer sheet record as a serializable entity derived from TBoDatum. It carries
 * codes, scheduled and actual start and end times, question count, scores, correct count, comment
 * status and text, class and joint ranks, answer state, the IsFail flag, and the MakeMan/EditMan
 * details. Most dates and numbers also have From/To companions. Values come in through setters,
 * where strings are trimmed, and the copy constructor that Clone calls duplicates them. Three
 * override pairs move all 47 fields to and from binary SerializationInfo, XML and a JSON
 * Hashtable. The binary and JSON pairs match fields by key name, but the XML pair matches only by
 * position, so both halves of each pair must change together.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using Newtonsoft.Json;
using System.Collections;


namespace Galnolor.EpsInterface.PaperAnswerInfo
{
    #region 考试答卷信息的数据实体类
    
    /// <summary>
    /// 考试答卷信息的数据实体类型
    /// </summary>
    [Serializable]    
    public class TBrPaperAnswerInfo : TBoDatum
    {
		#region 私有变量定义部分
        
        /// <summary>
        /// The four code strings are the only identifying values kept here. Each one is trimmed
        /// when set through its property, but stored as received when it arrives through any of the
        /// deserialization paths or the copy constructor.
        /// </summary>
        private String m_strAnswerCode;			    //答卷编码
        private String m_strTestCode;			    //考试编码
        private String m_strClassCode;			    //班级编码
        private String m_strStudentCode;			//考生编码
        /// <summary>
        /// The default constructor assigns DateTime.MinValue only to the main times, not to the
        /// From/To fields. Those fields still start at the same instant, because default(DateTime)
        /// has zero ticks, exactly like DateTime.MinValue. So every DateTime field of a fresh
        /// object compares equal to DateTime.MinValue.
        /// </summary>
        private DateTime m_StartTime;			    //开考时间
        /// <summary>
        /// Each From/To pair is a separate field that is stored, copied and serialized exactly like
        /// its base value. No code in this class compares a From with its To, so a From later than
        /// its To is kept as given.
        /// </summary>
        private DateTime m_FromStartTime;		    //开考时间范围从
        private DateTime m_ToStartTime;			    //开考范围到
        private DateTime m_EndTime;			        //交卷时间
        private DateTime m_FromEndTime;			    //交卷时间范围从
        private DateTime m_ToEndTime;			    //交卷时间范围到
        private DateTime m_ActualStartTime;         //实际开考时间
        private DateTime m_FromActualStartTime;     //实际开考时间从
        private DateTime m_ToActualStartTime;       //实际开考时间到
        private DateTime m_ActualEndTime;           //实际交卷时间
        private DateTime m_FromActualEndTime;       //实际交卷时间从
        private DateTime m_ToActualEndTime;         //实际交卷时间到
        /// <summary>
        /// The default constructor starts every Int32 field at Int32.MinValue (-2147483648), not 0.
        /// Arithmetic on an untouched value can wrap in an unchecked context: for example,
        /// QuestionNumber - 1 becomes 2147483647.
        /// </summary>
        private Int32 m_nQuestionNumber;		    //题数
        private Int32 m_nFromQuestionNumber;		//题数范围从
        private Int32 m_nToQuestionNumber;		    //题数范围到
        /// <summary>
        /// Decimal fields start at Decimal.MinValue in the default constructor. Decimal arithmetic
        /// is always checked, so TotalScore - 1 on a fresh object throws OverflowException instead
        /// of wrapping.
        /// </summary>
        private Decimal m_decTotalScore;		    //答卷总分
        private Decimal m_decFromTotalScore;		//总分范围从
        private Decimal m_decToTotalScore;		    //总分范围到
        private Decimal m_decAnswerScore;		    //得分
        private Decimal m_decFromAnswerScore;		//得分范围从
        private Decimal m_decToAnswerScore;		    //得分范围到
        private Int32 m_nCorrectNumber;		        //正确个数
        private Int32 m_nFromCorrectNumber;		    //正确个数范围从
        private Int32 m_nToCorrectNumber;		    //正确个数范围到
        /// <summary>
        /// Starts as CoEnumerateInteger.Unknown in the default constructor. Binary and XML
        /// serialization handle it through its own type, and JSON uses the dedicated
        /// JsonSet/GetEnumerateInteger helpers.
        /// </summary>
        private CoEnumerateInteger m_ExaminationCommentsStatus; //试卷评语状态
        private String m_strExaminationComments;    //试卷评语
        /// <summary>
        /// The ranks and their From/To bounds accept any Int32, including zero and negatives.
        /// Nothing here ties ClassRank to ManyClassRank or to any other record.
        /// </summary>
        private Int32 m_nClassRank;                 //班级排名
        private Int32 m_nFromClassRank;             //班级排名从
        private Int32 m_nToClassRank;               //班级排名到
        private Int32 m_nManyClassRank;             //联考排名
        private Int32 m_nFromManyClassRank;         //联考排名从
        private Int32 m_nToManyClassRank;           //联考排名到
        /// <summary>
        /// Like the comments status, this starts as CoEnumerateInteger.Unknown and is carried
        /// unchanged through every copy and serialization path.
        /// </summary>
        private CoEnumerateInteger m_AnswerState;   //答卷状态
        /// <summary>
        /// Unlike the other flag-like fields, this one is not initialised from a named member. The
        /// default constructor casts the integer -1 into CoBooleanType, and that value is
        /// serialized and copied like any other.
        /// </summary>
        private CoBooleanType m_IsFail;			    //是否作弊
        /// <summary>
        /// MakeMan and EditMan are plain trimmed strings. Nothing in this class updates them, or
        /// their times, when another property changes.
        /// </summary>
        private String m_strMakeMan;			    //制单人
        private DateTime m_MakeTime;			    //制单时间
        private DateTime m_FromMakeTime;		    //制单时间范围从
        private DateTime m_ToMakeTime;			    //制单时间范围到
        private String m_strEditMan;			    //编辑人
        private DateTime m_EditTime;			    //编辑时间
        private DateTime m_FromEditTime;		    //编辑时间范围从
        private DateTime m_ToEditTime;			    //编辑时间范围到
        /// <summary>
        /// The default constructor gives every string field String.Empty, so a new object returns
        /// "" rather than null. The copy constructor and the deserialization paths may still store
        /// null here.
        /// </summary>
        private String m_strRemark;			        //备注
        
        #endregion

		#region 构造函数定义部分
		/// <summary>
        /// 考试答卷信息的默认构造函数
        /// </summary>
        public TBrPaperAnswerInfo()
        {
            // Every field except the ten From/To DateTime bounds gets an explicit start value
            // here: strings "", numbers their MinValue, and status fields Unknown. The constructor
            // writes fields directly and does not use the setters, so no Trim runs.
            m_strAnswerCode = String.Empty;
            m_strTestCode = String.Empty;
            m_strClassCode = String.Empty;
            m_strStudentCode = String.Empty;
            // Only the four main times and MakeTime/EditTime are assigned. The From/To DateTime
            // fields rely on the language default, which is the same value.
            m_StartTime = DateTime.MinValue;
            m_EndTime = DateTime.MinValue;
            m_ActualStartTime = DateTime.MinValue;
            m_ActualEndTime = DateTime.MinValue;
            // For integer and decimal fields, each From/To bound gets the same MinValue as its
            // base value. A freshly built object therefore has all three members of each triple
            // equal.
            m_nQuestionNumber = Int32.MinValue;
            m_nFromQuestionNumber = Int32.MinValue;
            m_nToQuestionNumber = Int32.MinValue;
            m_decTotalScore = Decimal.MinValue;
            m_decFromTotalScore = Decimal.MinValue;
            m_decToTotalScore = Decimal.MinValue;
            m_decAnswerScore = Decimal.MinValue;
            m_decFromAnswerScore = Decimal.MinValue;
            m_decToAnswerScore = Decimal.MinValue;
            m_nCorrectNumber = Int32.MinValue;
            m_nFromCorrectNumber = Int32.MinValue;
            m_nToCorrectNumber = Int32.MinValue;
            // Unknown is used for both CoEnumerateInteger fields, here and at m_AnswerState below.
            m_ExaminationCommentsStatus = CoEnumerateInteger.Unknown;
            m_strExaminationComments = String.Empty;
            m_nClassRank = Int32.MinValue;
            m_nFromClassRank = Int32.MinValue;
            m_nToClassRank = Int32.MinValue;
            m_nManyClassRank = Int32.MinValue;
            m_nFromManyClassRank = Int32.MinValue;
            m_nToManyClassRank = Int32.MinValue;
            m_AnswerState = CoEnumerateInteger.Unknown;
            // The integer -1 is cast straight into the CoBooleanType type rather than taken from a
            // named member.
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }
		/// <summary>
        /// 考试答卷信息的拷贝构造函数
        /// </summary>
        public TBrPaperAnswerInfo(TBrPaperAnswerInfo reference)
        {
            // A null reference returns before any assignment. The object then keeps the language
            // defaults, not the values the default constructor sets. For example, new
            // TBrPaperAnswerInfo(null).QuestionNumber is 0 rather than Int32.MinValue, and
            // AnswerCode is null rather than "".
            if (reference == null) return;
            // Each field is read through the source's getter and written straight to this object's
            // field, skipping the setters. Values are therefore copied as they are, with no second
            // Trim and no exception when a source string is null. Sharing string references is
            // harmless because strings are immutable.
            m_strAnswerCode = reference.AnswerCode;
            m_strTestCode = reference.TestCode;
            m_strClassCode = reference.ClassCode;
            m_strStudentCode = reference.StudentCode;
            // Date, number and status fields are copied with their From/To companions in the same
            // order they are declared. All 47 fields appear here, so any new field has to be added
            // here as well, or Clone will drop it.
            m_StartTime = reference.StartTime;
            m_FromStartTime = reference.FromStartTime;
            m_ToStartTime = reference.ToStartTime;
            m_EndTime = reference.EndTime;
            m_FromEndTime = reference.FromEndTime;
            m_ToEndTime = reference.ToEndTime;
            m_ActualStartTime = reference.ActualStartTime;
            m_FromActualStartTime = reference.FromActualStartTime;
            m_ToActualStartTime = reference.ToActualStartTime;
            m_ActualEndTime = reference.ActualEndTime;
            m_FromActualEndTime = reference.FromActualEndTime;
            m_ToActualEndTime = reference.ToActualEndTime;
            m_nQuestionNumber = reference.QuestionNumber;
            m_nFromQuestionNumber = reference.FromQuestionNumber;
            m_nToQuestionNumber = reference.ToQuestionNumber;
            m_decTotalScore = reference.TotalScore;
            m_decFromTotalScore = reference.FromTotalScore;
            m_decToTotalScore = reference.ToTotalScore;
            m_decAnswerScore = reference.AnswerScore;
            m_decFromAnswerScore = reference.FromAnswerScore;
            m_decToAnswerScore = reference.ToAnswerScore;
            m_nCorrectNumber = reference.CorrectNumber;
            m_nFromCorrectNumber = reference.FromCorrectNumber;
            m_nToCorrectNumber = reference.ToCorrectNumber;
            m_ExaminationCommentsStatus = reference.ExaminationCommentsStatus;
            m_strExaminationComments = reference.ExaminationComments;
            m_nClassRank = reference.ClassRank;
            m_nFromClassRank = reference.FromClassRank;
            m_nToClassRank = reference.ToClassRank;
            m_nManyClassRank = reference.ManyClassRank;
            m_nFromManyClassRank = reference.FromManyClassRank;
            m_nToManyClassRank = reference.ToManyClassRank;
            m_AnswerState = reference.AnswerState;
            // IsFail is copied as its stored value, including the -1 that the default constructor
            // casts into CoBooleanType.
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // Only the fields declared in this class are copied. The TBoDatum part of the new
            // object comes from the base type's parameterless constructor, which C# calls
            // implicitly here.
            m_strRemark = reference.Remark;
        }
        /// <summary>
        /// 考试答卷信息的反序列化构造函数
        /// </summary>
        protected TBrPaperAnswerInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
		#endregion
		
        #region 公有属性定义部分

        /// <summary>
        /// 答卷编码
        /// </summary>
        public String AnswerCode
        {
            get { return m_strAnswerCode; }
            // Trim runs on every assignment, so "  A01 " is stored as "A01". Assigning null throws
            // NullReferenceException, because Trim is called on the null value before the field is
            // touched.
            set { m_strAnswerCode = value.Trim(); }
        }
        /// <summary>
        /// 考试编码
        /// </summary>
        public String TestCode
        {
            get { return m_strTestCode; }
            // Same trimming rule as AnswerCode: surrounding whitespace is removed, and null
            // throws.
            set { m_strTestCode = value.Trim(); }
        }
        /// <summary>
        /// 班级编码
        /// </summary>
        public String ClassCode
        {
            get { return m_strClassCode; }
            // Trimmed on assignment. Null is rejected with NullReferenceException by the Trim
            // call.
            set { m_strClassCode = value.Trim(); }
        }
        /// <summary>
        /// 考生编码
        /// </summary>
        public String StudentCode
        {
            get { return m_strStudentCode; }
            // Trimmed on assignment like the other code properties, so " S9 " and "S9" become the
            // same stored value.
            set { m_strStudentCode = value.Trim(); }
        }
        /// <summary>
        /// 开考时间
        /// </summary>
        public DateTime StartTime
        {
            get { return m_StartTime; }
            // Any DateTime is accepted, including DateTime.MinValue. Nothing compares it with
            // EndTime or with the From/To bounds.
            set { m_StartTime = value; }
        }
        /// <summary>
        /// 开考时间范围从
        /// </summary>
        public DateTime FromStartTime
        {
            get { return m_FromStartTime; }
            // Stored as given. The setter does not check that this value is not after ToStartTime.
            set { m_FromStartTime = value; }
        }
        /// <summary>
        /// 开考范围到
        /// </summary>
        public DateTime ToStartTime
        {
            get { return m_ToStartTime; }
            // Stored as given, independently of FromStartTime.
            set { m_ToStartTime = value; }
        }
        /// <summary>
        /// 交卷时间
        /// </summary>
        public DateTime EndTime
        {
            get { return m_EndTime; }
            // Stored without comparison to StartTime, so an EndTime earlier than StartTime is
            // kept.
            set { m_EndTime = value; }
        }
        /// <summary>
        /// 交卷时间范围从
        /// </summary>
        public DateTime FromEndTime
        {
            get { return m_FromEndTime; }
            set { m_FromEndTime = value; }
        }
        /// <summary>
        /// 交卷时间范围到
        /// </summary>
        public DateTime ToEndTime
        {
            get { return m_ToEndTime; }
            set { m_ToEndTime = value; }
        }

        /// <summary>
        /// 实际开考时间
        /// </summary>
        public DateTime ActualStartTime
        {
            get { return m_ActualStartTime; }
            // The actual times are stored separately from the scheduled StartTime/EndTime, and no
            // code here derives one from the other.
            set { m_ActualStartTime = value; }
        }
        /// <summary>
        /// 实际开考时间从
        /// </summary>
        public DateTime FromActualStartTime
        {
            get { return m_FromActualStartTime; }
            set { m_FromActualStartTime = value; }
        }
        /// <summary>
        /// 实际开考时间到
        /// </summary>
        public DateTime ToActualStartTime
        {
            get { return m_ToActualStartTime; }
            set { m_ToActualStartTime = value; }
        }
        /// <summary>
        /// 实际交卷时间
        /// </summary>
        public DateTime ActualEndTime
        {
            get { return m_ActualEndTime; }
            // Accepted as is. It is not checked against ActualStartTime or EndTime.
            set { m_ActualEndTime = value; }
        }
        /// <summary>
        /// 实际交卷时间从
        /// </summary>
        public DateTime FromActualEndTime
        {
            get { return m_FromActualEndTime; }
            set { m_FromActualEndTime = value; }
        }
        /// <summary>
        /// 实际交卷时间到
        /// </summary>
        public DateTime ToActualEndTime
        {
            get { return m_ToActualEndTime; }
            set { m_ToActualEndTime = value; }
        }

        /// <summary>
        /// 题数
        /// </summary>
        public Int32 QuestionNumber
        {
            get { return m_nQuestionNumber; }
            // Any Int32 is accepted, including 0, negatives and Int32.MinValue, the default
            // constructor's starting value.
            set { m_nQuestionNumber = value; }
        }
        /// <summary>
        /// 题数范围从
        /// </summary>
        public Int32 FromQuestionNumber
        {
            get { return m_nFromQuestionNumber; }
            set { m_nFromQuestionNumber = value; }
        }
        /// <summary>
        /// 题数范围到
        /// </summary>
        public Int32 ToQuestionNumber
        {
            get { return m_nToQuestionNumber; }
            set { m_nToQuestionNumber = value; }
        }
        /// <summary>
        /// 答卷总分
        /// </summary>
        public Decimal TotalScore
        {
            get { return m_decTotalScore; }
            // Any decimal is accepted. Nothing here checks it against AnswerScore or the From/To
            // score bounds.
            set { m_decTotalScore = value; }
        }
        /// <summary>
        /// 总分范围从
        /// </summary>
        public Decimal FromTotalScore
        {
            get { return m_decFromTotalScore; }
            set { m_decFromTotalScore = value; }
        }
        /// <summary>
        /// 总分范围到
        /// </summary>
        public Decimal ToTotalScore
        {
            get { return m_decToTotalScore; }
            set { m_decToTotalScore = value; }
        }
        /// <summary>
        /// 得分
        /// </summary>
        public Decimal AnswerScore
        {
            get { return m_decAnswerScore; }
            // Not limited by TotalScore: for example, AnswerScore 120 with TotalScore 100 is
            // stored unchanged.
            set { m_decAnswerScore = value; }
        }
        /// <summary>
        /// 得分范围从
        /// </summary>
        public Decimal FromAnswerScore
        {
            get { return m_decFromAnswerScore; }
            set { m_decFromAnswerScore = value; }
        }
        /// <summary>
        /// 得分范围到
        /// </summary>
        public Decimal ToAnswerScore
        {
            get { return m_decToAnswerScore; }
            set { m_decToAnswerScore = value; }
        }
        /// <summary>
        /// 正确个数
        /// </summary>
        public Int32 CorrectNumber
        {
            get { return m_nCorrectNumber; }
            // Not limited by QuestionNumber, so CorrectNumber can exceed the question count
            // without any error.
            set { m_nCorrectNumber = value; }
        }
        /// <summary>
        /// 正确个数范围从
        /// </summary>
        public Int32 FromCorrectNumber
        {
            get { return m_nFromCorrectNumber; }
            set { m_nFromCorrectNumber = value; }
        }
        /// <summary>
        /// 正确个数范围到
        /// </summary>
        public Int32 ToCorrectNumber
        {
            get { return m_nToCorrectNumber; }
            set { m_nToCorrectNumber = value; }
        }

        /// <summary>
        /// 试卷评语状态
        /// </summary>
        public CoEnumerateInteger ExaminationCommentsStatus
        {
            get { return m_ExaminationCommentsStatus; }
            // Stored as given. Nothing links this status to whether ExaminationComments is empty.
            set { m_ExaminationCommentsStatus = value; }
        }
        /// <summary>
        /// 试卷评语
        /// </summary>
        public String ExaminationComments
        {
            get { return m_strExaminationComments; }
            // Trimmed on assignment like the code strings, so comment text loses leading and
            // trailing whitespace and blank lines. Null throws NullReferenceException.
            set { m_strExaminationComments = value.Trim(); }
        }
        /// <summary>
        /// 班级排名
        /// </summary>
        public Int32 ClassRank
        {
            get { return m_nClassRank; }
            // Any Int32 is accepted. Rank values are held, not computed, in this class.
            set { m_nClassRank = value; }
        }
        /// <summary>
        /// 班级排名从
        /// </summary>
        public Int32 FromClassRank
        {
            get { return m_nFromClassRank; }
            set { m_nFromClassRank = value; }
        }
        /// <summary>
        /// 班级排名到
        /// </summary>
        public Int32 ToClassRank
        {
            get { return m_nToClassRank; }
            set { m_nToClassRank = value; }
        }
        /// <summary>
        /// 联考排名
        /// </summary>
        public Int32 ManyClassRank
        {
            get { return m_nManyClassRank; }
            set { m_nManyClassRank = value; }
        }
        /// <summary>
        /// 联考排名从
        /// </summary>
        public Int32 FromManyClassRank
        {
            get { return m_nFromManyClassRank; }
            set { m_nFromManyClassRank = value; }
        }
        /// <summary>
        /// 联考排名到
        /// </summary>
        public Int32 ToManyClassRank
        {
            get { return m_nToManyClassRank; }
            set { m_nToManyClassRank = value; }
        }
        /// <summary>
        /// 答卷状态
        /// </summary>
        public CoEnumerateInteger AnswerState
        {
            get { return m_AnswerState; }
            // Stored as given. No transition between states is checked here.
            set { m_AnswerState = value; }
        }
        /// <summary>
        /// 是否作弊
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Any CoBooleanType value is accepted, including values cast from integers such as the
            // default constructor's -1.
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public String MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed on assignment. Null throws NullReferenceException.
            set { m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Set only by callers. No property here updates MakeTime or EditTime automatically.
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// 制单时间范围从
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// 制单时间范围到
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 编辑人
        /// </summary>
        public String EditMan
        {
            get { return m_strEditMan; }
            // Trimmed on assignment like MakeMan.
            set { m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        /// <summary>
        /// 编辑时间范围从
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// 编辑时间范围到
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return m_strRemark; }
            // Trimmed on assignment, so a remark of only spaces is stored as "". Null throws
            // NullReferenceException.
            set { m_strRemark = value.Trim(); }
        }
        
        #endregion

		#region 序列化和反序列化部分
		/// <summary>
		/// 从一个序列化信息对象中反序列化Answer
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            // Reads all 47 fields by key from the SerializationInfo written by Serialize, so every
            // key here must match Serialize exactly, spelling included. SerializationInfo getters
            // throw SerializationException when a key is absent, so a payload without any one key
            // fails the whole read. Values go straight into fields, bypassing the trimming
            // setters, so whitespace in stored strings survives.
            this.m_strAnswerCode = info.GetString("AnswerCode");
            this.m_strTestCode = info.GetString("TestCode");
            this.m_strClassCode = info.GetString("ClassCode");
            this.m_strStudentCode = info.GetString("StudentCode");
            // GetDateTime, GetInt32 and GetDecimal convert through the stored value's type. A key
            // written as a different type must still convert, or the read throws.
            this.m_StartTime = info.GetDateTime("StartTime");
            this.m_FromStartTime = info.GetDateTime("FromStartTime");
            this.m_ToStartTime = info.GetDateTime("ToStartTime");
            this.m_EndTime = info.GetDateTime("EndTime");
            this.m_FromEndTime = info.GetDateTime("FromEndTime");
            this.m_ToEndTime = info.GetDateTime("ToEndTime");
            this.m_ActualStartTime = info.GetDateTime("ActualStartTime");
            this.m_FromActualStartTime = info.GetDateTime("FromActualStartTime");
            this.m_ToActualStartTime = info.GetDateTime("ToActualStartTime");
            this.m_ActualEndTime = info.GetDateTime("ActualEndTime");
            this.m_FromActualEndTime = info.GetDateTime("FromActualEndTime");
            this.m_ToActualEndTime = info.GetDateTime("ToActualEndTime");
            this.m_nQuestionNumber = info.GetInt32("QuestionNumber");
            this.m_nFromQuestionNumber = info.GetInt32("FromQuestionNumber");
            this.m_nToQuestionNumber = info.GetInt32("ToQuestionNumber");
            this.m_decTotalScore = info.GetDecimal("TotalScore");
            this.m_decFromTotalScore = info.GetDecimal("FromTotalScore");
            this.m_decToTotalScore = info.GetDecimal("ToTotalScore");
            this.m_decAnswerScore = info.GetDecimal("AnswerScore");
            this.m_decFromAnswerScore = info.GetDecimal("FromAnswerScore");
            this.m_decToAnswerScore = info.GetDecimal("ToAnswerScore");
            this.m_nCorrectNumber = info.GetInt32("CorrectNumber");
            this.m_nFromCorrectNumber = info.GetInt32("FromCorrectNumber");
            this.m_nToCorrectNumber = info.GetInt32("ToCorrectNumber");
            // SerializationInfo has no typed getter for CoEnumerateInteger, so the value is
            // fetched with GetValue for that type and then cast. The same pattern appears at
            // AnswerState and IsFail.
            this.m_ExaminationCommentsStatus = (CoEnumerateInteger)info.GetValue("ExaminationCommentsStatus", typeof(CoEnumerateInteger));
            this.m_strExaminationComments = info.GetString("ExaminationComments");
            this.m_nClassRank = info.GetInt32("ClassRank");
            this.m_nFromClassRank = info.GetInt32("FromClassRank");
            this.m_nToClassRank = info.GetInt32("ToClassRank");
            this.m_nManyClassRank = info.GetInt32("ManyClassRank");
            this.m_nFromManyClassRank = info.GetInt32("FromManyClassRank");
            this.m_nToManyClassRank = info.GetInt32("ToManyClassRank");
            this.m_AnswerState = (CoEnumerateInteger)info.GetValue("AnswerState", typeof(CoEnumerateInteger));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            // Remark is the last key read. Its position does not matter here because
            // SerializationInfo looks values up by name, unlike the positional XML read below.
            this.m_strRemark = info.GetString("Remark");
        }
		/// <summary>
		/// 将一个Answer序列化到一个序列化信息对象中
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
            // Writes each field under a key equal to its property name, with the declared type
            // passed explicitly. Deserialize reads these exact keys back. Order is irrelevant
            // here, but the two methods must keep the same key set.
            info.AddValue("AnswerCode", this.m_strAnswerCode, typeof(String));
            info.AddValue("TestCode", this.m_strTestCode, typeof(String));
            info.AddValue("ClassCode", this.m_strClassCode, typeof(String));
            info.AddValue("StudentCode", this.m_strStudentCode, typeof(String));
            info.AddValue("StartTime", this.m_StartTime, typeof(DateTime));
            info.AddValue("FromStartTime", this.m_FromStartTime, typeof(DateTime));
            info.AddValue("ToStartTime", this.m_ToStartTime, typeof(DateTime));
            info.AddValue("EndTime", this.m_EndTime, typeof(DateTime));
            info.AddValue("FromEndTime", this.m_FromEndTime, typeof(DateTime));
            info.AddValue("ToEndTime", this.m_ToEndTime, typeof(DateTime));
            info.AddValue("ActualStartTime", this.m_ActualStartTime, typeof(DateTime));
            info.AddValue("FromActualStartTime", this.m_FromActualStartTime, typeof(DateTime));
            info.AddValue("ToActualStartTime", this.m_ToActualStartTime, typeof(DateTime));
            info.AddValue("ActualEndTime", this.m_ActualEndTime, typeof(DateTime));
            info.AddValue("FromActualEndTime", this.m_FromActualEndTime, typeof(DateTime));
            info.AddValue("ToActualEndTime", this.m_ToActualEndTime, typeof(DateTime));
            info.AddValue("QuestionNumber", this.m_nQuestionNumber, typeof(Int32));
            info.AddValue("FromQuestionNumber", this.m_nFromQuestionNumber, typeof(Int32));
            info.AddValue("ToQuestionNumber", this.m_nToQuestionNumber, typeof(Int32));
            info.AddValue("TotalScore", this.m_decTotalScore, typeof(Decimal));
            info.AddValue("FromTotalScore", this.m_decFromTotalScore, typeof(Decimal));
            info.AddValue("ToTotalScore", this.m_decToTotalScore, typeof(Decimal));
            info.AddValue("AnswerScore", this.m_decAnswerScore, typeof(Decimal));
            info.AddValue("FromAnswerScore", this.m_decFromAnswerScore, typeof(Decimal));
            info.AddValue("ToAnswerScore", this.m_decToAnswerScore, typeof(Decimal));
            info.AddValue("CorrectNumber", this.m_nCorrectNumber, typeof(Int32));
            info.AddValue("FromCorrectNumber", this.m_nFromCorrectNumber, typeof(Int32));
            info.AddValue("ToCorrectNumber", this.m_nToCorrectNumber, typeof(Int32));
            // The two CoEnumerateInteger fields and IsFail are stored as objects of their own
            // types, so reading them back depends on those types being serializable.
            info.AddValue("ExaminationCommentsStatus", this.m_ExaminationCommentsStatus, typeof(CoEnumerateInteger));
            info.AddValue("ExaminationComments", this.m_strExaminationComments, typeof(String));
            info.AddValue("ClassRank", this.m_nClassRank, typeof(Int32));
            info.AddValue("FromClassRank", this.m_nFromClassRank, typeof(Int32));
            info.AddValue("ToClassRank", this.m_nToClassRank, typeof(Int32));
            info.AddValue("ManyClassRank", this.m_nManyClassRank, typeof(Int32));
            info.AddValue("FromManyClassRank", this.m_nFromManyClassRank, typeof(Int32));
            info.AddValue("ToManyClassRank", this.m_nToManyClassRank, typeof(Int32));
            info.AddValue("AnswerState", this.m_AnswerState, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(String));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(String));
        }	
        /// <summary>
        /// 从一个Xml读取器反序列化Answer
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fields purely by position. Each XmlSerializer takes the next element from the
            // reader as one bare value of its type, and no field name is involved. The sequence
            // must therefore match XmlSerialize exactly. Swapping two strings, such as ClassCode
            // and StudentCode, silently exchanges their values. Reading a DateTime where a string
            // was written makes Deserialize throw InvalidOperationException.
            XmlSerializer deserializer = null;
            deserializer = new XmlSerializer(typeof(String));
            // The four codes are read first, in the order AnswerCode, TestCode, ClassCode,
            // StudentCode, matching the writer.
            this.m_strAnswerCode = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strTestCode = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strClassCode = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strStudentCode = (String)deserializer.Deserialize(reader);
            // The twelve DateTime values follow in triples: Start, End, ActualStart and ActualEnd,
            // each as value, From, To.
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_StartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromStartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToStartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_EndTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEndTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEndTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ActualStartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromActualStartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToActualStartTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ActualEndTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromActualEndTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToActualEndTime = (DateTime)deserializer.Deserialize(reader);
            // The Int32 and Decimal triples come next: QuestionNumber, then TotalScore and
            // AnswerScore as decimals, then CorrectNumber.
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nQuestionNumber = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nFromQuestionNumber = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nToQuestionNumber = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decTotalScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decFromTotalScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decToTotalScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decAnswerScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decFromAnswerScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Decimal));
            this.m_decToAnswerScore = (Decimal)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nCorrectNumber = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nFromCorrectNumber = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nToCorrectNumber = (Int32)deserializer.Deserialize(reader);
            // The comments status and its text sit between CorrectNumber and the rank triples.
            // Moving either entry on only one side shifts every later field.
            deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_ExaminationCommentsStatus = (CoEnumerateInteger)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strExaminationComments = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nFromClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nToClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nManyClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nFromManyClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(Int32));
            this.m_nToManyClassRank = (Int32)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // AnswerState and IsFail use serializers for their own types, so each reads the
            // element shape that type's serializer writes.
            this.m_AnswerState = (CoEnumerateInteger)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strMakeMan = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            this.m_strEditMan = (String)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)deserializer.Deserialize(reader);
            deserializer = new XmlSerializer(typeof(String));
            // Remark is the final element consumed. Anything the writer adds after it must also be
            // read here, in the same place.
            this.m_strRemark = (String)deserializer.Deserialize(reader);
        }
		/// <summary>
		/// 将一个Answer序列化到一个Xml写入器
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
            // Writes the 47 fields as a sequence of bare XML values with no field names, in
            // exactly the order XmlDeserialize reads them. A serializer is built for each value.
            // The XmlSerializer(Type) constructor reuses a runtime-cached serializer for the same
            // type, so rebuilding it for each field does not regenerate code each time.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strAnswerCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strTestCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strClassCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strStudentCode);
            serializer = new XmlSerializer(typeof(DateTime));
            // DateTime values are written in triples, value then From then To, for Start, End,
            // ActualStart and ActualEnd. The reader expects exactly this grouping.
            serializer.Serialize(writer, this.m_StartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ActualStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromActualStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToActualStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ActualEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromActualEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToActualEndTime);
            serializer = new XmlSerializer(typeof(Int32));
            // Question count, the two score triples and the correct count follow. Scores use the
            // Decimal serializer and counts use Int32, matching the reader's types at each
            // position.
            serializer.Serialize(writer, this.m_nQuestionNumber);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nFromQuestionNumber);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nToQuestionNumber);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decTotalScore);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decFromTotalScore);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decToTotalScore);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decAnswerScore);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decFromAnswerScore);
            serializer = new XmlSerializer(typeof(Decimal));
            serializer.Serialize(writer, this.m_decToAnswerScore);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nCorrectNumber);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nFromCorrectNumber);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nToCorrectNumber);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The comments status precedes its text. Ranks, AnswerState, IsFail and the
            // MakeMan/EditMan groups follow in declaration order.
            serializer.Serialize(writer, this.m_ExaminationCommentsStatus);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strExaminationComments);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nClassRank);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nFromClassRank);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nToClassRank);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nManyClassRank);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nFromManyClassRank);
            serializer = new XmlSerializer(typeof(Int32));
            serializer.Serialize(writer, this.m_nToManyClassRank);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_AnswerState);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, this.m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);
            serializer = new XmlSerializer(typeof(String));
            // Remark is written last, mirroring its final position in XmlDeserialize.
            serializer.Serialize(writer, this.m_strRemark);
        }
		#endregion
		
		#region 复制操作定义部分
		
        /// <summary>
        /// 复制当前考试答卷信息对象
        /// </summary>
        /// <returns>返回当前考试答卷信息的副本</returns>
        public override Object Clone()
        {
            // Returns a new object built by the copy constructor, so all 47 fields of this class
            // are duplicated. Strings are shared, which is harmless because they are immutable.
            // The clone's TBoDatum state comes from the base type's parameterless constructor.
            return (new TBrPaperAnswerInfo(this));
        }
		#endregion

        #region IJson接口成员

        /// <summary>
        /// Fills the given Hashtable with one entry per field, keyed by the property name, through
        /// the typed JsonSet helpers inherited from the base type. LoadFromJsonElement reads these
        /// exact keys back. Because a Hashtable is unordered, only the key strings link the two
        /// methods.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            this.JsonSetString(element, "AnswerCode", this.m_strAnswerCode);
            this.JsonSetString(element, "TestCode", this.m_strTestCode);
            this.JsonSetString(element, "ClassCode", this.m_strClassCode);
            this.JsonSetString(element, "StudentCode", this.m_strStudentCode);
            // DateTime fields, including MinValue defaults, all go through JsonSetDateTime, so how
            // MinValue is represented depends entirely on that helper.
            this.JsonSetDateTime(element, "StartTime", this.m_StartTime);
            this.JsonSetDateTime(element, "FromStartTime", this.m_FromStartTime);
            this.JsonSetDateTime(element, "ToStartTime", this.m_ToStartTime);
            this.JsonSetDateTime(element, "EndTime", this.m_EndTime);
            this.JsonSetDateTime(element, "FromEndTime", this.m_FromEndTime);
            this.JsonSetDateTime(element, "ToEndTime", this.m_ToEndTime);
            this.JsonSetDateTime(element, "ActualStartTime", this.m_ActualStartTime);
            this.JsonSetDateTime(element, "FromActualStartTime", this.m_FromActualStartTime);
            this.JsonSetDateTime(element, "ToActualStartTime", this.m_ToActualStartTime);
            this.JsonSetDateTime(element, "ActualEndTime", this.m_ActualEndTime);
            this.JsonSetDateTime(element, "FromActualEndTime", this.m_FromActualEndTime);
            this.JsonSetDateTime(element, "ToActualEndTime", this.m_ToActualEndTime);
            this.JsonSetInteger(element, "QuestionNumber", this.m_nQuestionNumber);
            this.JsonSetInteger(element, "FromQuestionNumber", this.m_nFromQuestionNumber);
            this.JsonSetInteger(element, "ToQuestionNumber", this.m_nToQuestionNumber);
            this.JsonSetDecimal(element, "TotalScore", this.m_decTotalScore);
            this.JsonSetDecimal(element, "FromTotalScore", this.m_decFromTotalScore);
            this.JsonSetDecimal(element, "ToTotalScore", this.m_decToTotalScore);
            this.JsonSetDecimal(element, "AnswerScore", this.m_decAnswerScore);
            this.JsonSetDecimal(element, "FromAnswerScore", this.m_decFromAnswerScore);
            this.JsonSetDecimal(element, "ToAnswerScore", this.m_decToAnswerScore);
            this.JsonSetInteger(element, "CorrectNumber", this.m_nCorrectNumber);
            this.JsonSetInteger(element, "FromCorrectNumber", this.m_nFromCorrectNumber);
            this.JsonSetInteger(element, "ToCorrectNumber", this.m_nToCorrectNumber);
            // The two CoEnumerateInteger fields use JsonSetEnumerateInteger, and IsFail at the
            // matching position uses JsonSetBooleanType, so each reader must use the paired
            // getter.
            this.JsonSetEnumerateInteger(element, "ExaminationCommentsStatus", this.m_ExaminationCommentsStatus);
            this.JsonSetString(element, "ExaminationComments", this.m_strExaminationComments);
            this.JsonSetInteger(element, "ClassRank", this.m_nClassRank);
            this.JsonSetInteger(element, "FromClassRank", this.m_nFromClassRank);
            this.JsonSetInteger(element, "ToClassRank", this.m_nToClassRank);
            this.JsonSetInteger(element, "ManyClassRank", this.m_nManyClassRank);
            this.JsonSetInteger(element, "FromManyClassRank", this.m_nFromManyClassRank);
            this.JsonSetInteger(element, "ToManyClassRank", this.m_nToManyClassRank);
            this.JsonSetEnumerateInteger(element, "AnswerState", this.m_AnswerState);
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            this.JsonSetString(element, "EditMan", this.m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            // Remark is the last of the 47 keys written, one for every field declared above.
            this.JsonSetString(element, "Remark", this.m_strRemark);
        }
        /// <summary>
        /// Reads every field back by the same key names SaveToJsonElement writes, using the
        /// matching typed JsonGet helpers. Values go directly into fields, bypassing the trimming
        /// setters. A renamed key on either side breaks the pairing for that field.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strAnswerCode = this.JsonGetString(element, "AnswerCode");
            this.m_strTestCode = this.JsonGetString(element, "TestCode");
            this.m_strClassCode = this.JsonGetString(element, "ClassCode");
            this.m_strStudentCode = this.JsonGetString(element, "StudentCode");
            this.m_StartTime = this.JsonGetDateTime(element, "StartTime");
            this.m_FromStartTime = this.JsonGetDateTime(element, "FromStartTime");
            this.m_ToStartTime = this.JsonGetDateTime(element, "ToStartTime");
            this.m_EndTime = this.JsonGetDateTime(element, "EndTime");
            this.m_FromEndTime = this.JsonGetDateTime(element, "FromEndTime");
            this.m_ToEndTime = this.JsonGetDateTime(element, "ToEndTime");
            this.m_ActualStartTime = this.JsonGetDateTime(element, "ActualStartTime");
            this.m_FromActualStartTime = this.JsonGetDateTime(element, "FromActualStartTime");
            this.m_ToActualStartTime = this.JsonGetDateTime(element, "ToActualStartTime");
            this.m_ActualEndTime = this.JsonGetDateTime(element, "ActualEndTime");
            this.m_FromActualEndTime = this.JsonGetDateTime(element, "FromActualEndTime");
            this.m_ToActualEndTime = this.JsonGetDateTime(element, "ToActualEndTime");
            this.m_nQuestionNumber = this.JsonGetInteger(element, "QuestionNumber");
            this.m_nFromQuestionNumber = this.JsonGetInteger(element, "FromQuestionNumber");
            this.m_nToQuestionNumber = this.JsonGetInteger(element, "ToQuestionNumber");
            this.m_decTotalScore = this.JsonGetDecimal(element, "TotalScore");
            this.m_decFromTotalScore = this.JsonGetDecimal(element, "FromTotalScore");
            this.m_decToTotalScore = this.JsonGetDecimal(element, "ToTotalScore");
            this.m_decAnswerScore = this.JsonGetDecimal(element, "AnswerScore");
            this.m_decFromAnswerScore = this.JsonGetDecimal(element, "FromAnswerScore");
            this.m_decToAnswerScore = this.JsonGetDecimal(element, "ToAnswerScore");
            this.m_nCorrectNumber = this.JsonGetInteger(element, "CorrectNumber");
            this.m_nFromCorrectNumber = this.JsonGetInteger(element, "FromCorrectNumber");
            this.m_nToCorrectNumber = this.JsonGetInteger(element, "ToCorrectNumber");
            // Enum-like and boolean-type fields use the getters that mirror the setters used when
            // writing.
            this.m_ExaminationCommentsStatus = this.JsonGetEnumerateInteger(element, "ExaminationCommentsStatus");
            this.m_strExaminationComments = this.JsonGetString(element, "ExaminationComments");
            this.m_nClassRank = this.JsonGetInteger(element, "ClassRank");
            this.m_nFromClassRank = this.JsonGetInteger(element, "FromClassRank");
            this.m_nToClassRank = this.JsonGetInteger(element, "ToClassRank");
            this.m_nManyClassRank = this.JsonGetInteger(element, "ManyClassRank");
            this.m_nFromManyClassRank = this.JsonGetInteger(element, "FromManyClassRank");
            this.m_nToManyClassRank = this.JsonGetInteger(element, "ToManyClassRank");
            this.m_AnswerState = this.JsonGetEnumerateInteger(element, "AnswerState");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            // Remark completes the 47 reads. A field added to the class needs a matching
            // JsonSet/JsonGet pair, as well as entries in the copy constructor and in both the
            // binary and XML methods.
            this.m_strRemark = this.JsonGetString(element, "Remark");
        }

        #endregion
    }
    
    #endregion
}
