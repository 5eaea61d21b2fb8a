/*
 * Holds one lesson-plan entry of 32 values (codes, a title, dates with paired from/to bounds, a
 * keyword, an IsFail flag, maker and editor names and times, three counts and six long text
 * fields) and moves it between memory and three storage forms. The default constructor gives every
 * value a known starting point, and Clone goes through the copy constructor to duplicate all 32
 * fields. String setters trim their input, while every load routine assigns fields directly.
 * Serialize/Deserialize, XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement
 * must each list the same fields, and the XML pair must also keep the same order.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
    #region TBrLessonPlanPersonal 的摘要说明
    /// <summary>
    /// Tbr 老师备课表（个人备课）数据表：LessonPlanPersonal
    /// </summary>
    [Serializable]
    public class TBrLessonPlanPersonal : TBoDatum
    {
        /// <summary>
        /// String values set through a property are trimmed, but the copy, Deserialize,
        /// XmlDeserialize and LoadFromJsonElement paths assign these fields directly, so text
        /// loaded from storage keeps any leading or trailing whitespace it arrived with.
        /// </summary>
        private string m_strLessonPlanCode;		// 备课编码(32字符)
        private string m_strTeacherCode;		// 老师编码(32字符)
        private string m_strGradeID;		// 年级代码(32字符)
        private string m_strCourseCode;		// 科目代码(32字符)
        private string m_strTeachingMaterialCode;		// 教材编码(32字符)
        private string m_strChapterCode;		// 章节编码(32字符)
        private string m_strLessonPlanTitle;		// 备课标题(128字符)
        /// <summary>
        /// Each dated value has a plain field plus a From/To pair. The default constructor sets
        /// only the plain field to DateTime.MinValue. The pair keeps default(DateTime), which is
        /// the same instant, so all nine date fields start equal.
        /// </summary>
        private DateTime m_LessonPlanDate;		// 备课日期(3字节)
        private DateTime m_FromLessonPlanDate;		// 备课日期(3字节)[开始时间]
        private DateTime m_ToLessonPlanDate;		// 备课日期(3字节)[截至时间]
        private string m_strLessonPlanKeyWord;		// 备课关键字(256字符)
        private CoBooleanType m_IsFail;		// 是否失效(1字节)
        private string m_strMakeMan;		// 制订人(32字符)
        private DateTime m_MakeTime;		// 制订时间(6字节)
        private DateTime m_FromMakeTime;		// 制订时间(6字节)[开始时间]
        private DateTime m_ToMakeTime;		// 制订时间(6字节)[截至时间]
        private string m_strEditMan;		// 修订人(32字符)
        private DateTime m_EditTime;		// 修订时间(6字节)
        private DateTime m_FromEditTime;		// 修订时间(6字节)[开始时间]
        private DateTime m_ToEditTime;		// 修订时间(6字节)[截至时间]
        private string m_strRemark;		// 备注(256字符)
        /// <summary>
        /// The three counts start at Int32.MinValue rather than 0, so a count that was never
        /// assigned can be told apart from a real zero.
        /// </summary>
        private int m_nHowmanyweeks;		// 周次数(4字节)
        private int m_nhowmanyhours;		// 节次数(4字节)
        private int m_nThowmanyhours;		// 课时数(4字节)
        private string m_strThecontent;		// select dic_name  from tbo_dictionaries_map t where t.dic_code IN(课型代码)(100字符)
        private string m_strCoutype;		// select dic_name  from tbo_dictionaries_map t where t.dic_code IN (教学内容)(100字符)
        private string m_strThetchgoal;		// 教学目标(2000字符)
        private string m_strThetchanalysis;		// 学情分析(2000字符)
        private string m_strFocuson;		// 教学重点(2000字符)
        private string m_strTfocuson;		// 教学难点(2000字符)
        private string m_strTeapreparation;		// 教具准备(2000字符)
        private string m_strSubjectremark;		// 学科备注(2000字符)
        #region  构造函数

        /// <summary>
        /// 自由缺省构造函数
        /// </summary>
        public TBrLessonPlanPersonal() :
            base()
        {
            // Each string starts as string.Empty, so a freshly built object's getters return ""
            // rather than null.
            m_strLessonPlanCode = string.Empty;
            m_strTeacherCode = string.Empty;
            m_strGradeID = string.Empty;
            m_strCourseCode = string.Empty;
            m_strTeachingMaterialCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strLessonPlanTitle = string.Empty;
            // The From/To bounds are not assigned in this constructor. They keep
            // default(DateTime), which equals the DateTime.MinValue given to the plain date fields
            // here.
            m_LessonPlanDate = DateTime.MinValue;
            m_strLessonPlanKeyWord = string.Empty;
            // CoBooleanType.Unknown is the starting state, so an unset IsFail is kept apart from an
            // explicit value.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            // Int32.MinValue (-2147483648) cannot collide with any real week, period or hour
            // count, which keeps it distinct from an explicit 0.
            m_nHowmanyweeks = Int32.MinValue;
            m_nhowmanyhours = Int32.MinValue;
            m_nThowmanyhours = Int32.MinValue;
            m_strThecontent = string.Empty;
            m_strCoutype = string.Empty;
            m_strThetchgoal = string.Empty;
            m_strThetchanalysis = string.Empty;
            m_strFocuson = string.Empty;
            m_strTfocuson = string.Empty;
            m_strTeapreparation = string.Empty;
            m_strSubjectremark = string.Empty;
        }
 
        /// <summary>
        /// 自定义拷贝构造函数
        /// </summary>
        /// <param name="reference">参考源</param>
        public TBrLessonPlanPersonal(TBrLessonPlanPersonal reference)
        {
            // A null reference returns before any assignment and before the default constructor's
            // body runs, because this constructor does not chain to it. Strings stay null, the
            // three counts stay 0 rather than Int32.MinValue, and IsFail keeps its type's default
            // instead of CoBooleanType.Unknown.
            if (reference == null)
                return;
            // Values are read through the getters but written straight into the fields, so no
            // second Trim happens. A value that arrived untrimmed through a load routine stays
            // untrimmed in the copy.
            m_strLessonPlanCode = reference.LessonPlanCode;
            m_strTeacherCode = reference.TeacherCode;
            m_strGradeID = reference.GradeID;
            m_strCourseCode = reference.CourseCode;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strChapterCode = reference.ChapterCode;
            m_strLessonPlanTitle = reference.LessonPlanTitle;
            m_LessonPlanDate = reference.LessonPlanDate;
            // Unlike the default constructor, this copies the From/To range bounds too, so a
            // cloned query object keeps its date ranges.
            m_FromLessonPlanDate = reference.FromLessonPlanDate;
            m_ToLessonPlanDate = reference.ToLessonPlanDate;
            m_strLessonPlanKeyWord = reference.LessonPlanKeyWord;
            // IsFail is copied as-is, so an Unknown value stays Unknown in the copy.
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
            // Counts are copied unchanged, so a source still holding Int32.MinValue yields a copy
            // that also holds it.
            m_nHowmanyweeks = reference.Howmanyweeks;
            m_nhowmanyhours = reference.howmanyhours;
            m_nThowmanyhours = reference.Thowmanyhours;
            m_strThecontent = reference.Thecontent;
            m_strCoutype = reference.Coutype;
            m_strThetchgoal = reference.Thetchgoal;
            m_strThetchanalysis = reference.Thetchanalysis;
            m_strFocuson = reference.Focuson;
            m_strTfocuson = reference.Tfocuson;
            m_strTeapreparation = reference.Teapreparation;
            m_strSubjectremark = reference.Subjectremark;
        }
 
        /// <summary>
        /// 这是此程序的序列化操作要求的构造函数，但没有实际实现。
        /// 并且由于是 Protected 访问属性，在外部将无法访问；如果本类
        /// 有派生类，则在派生类中可能会调用，所以此处不能删除。
        /// </summary>
        /// <param name="info">序列化信息类</param>
        /// <param name="context">流上下文</param>
        protected TBrLessonPlanPersonal(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region 公共读写属性集合

        /// <summary>
        ///  备课编码(32字符)
        /// </summary>
        public string LessonPlanCode
        {
            // Getters return the stored field unchanged. Only the string setters normalise input.
            get
            {
                return m_strLessonPlanCode;
            }
            set
            {
                // Trim strips leading and trailing whitespace, so "  LP001 " is stored as "LP001".
                // Assigning null through this setter throws NullReferenceException, even though
                // the field itself can hold null after a copy from null or a load. The
                // 32-character note is not enforced here.
                m_strLessonPlanCode =  value.Trim();
            }
        }

        /// <summary>
        ///  老师编码(32字符)
        /// </summary>
        public string TeacherCode
        {
            get
            {
                return m_strTeacherCode;
            }
            set
            {
                // Same trimming rule, so "T01 " is stored as "T01". Inner spaces are kept.
                m_strTeacherCode =  value.Trim();
            }
        }

        /// <summary>
        ///  年级代码(32字符)
        /// </summary>
        public string GradeID
        {
            get
            {
                return m_strGradeID;
            }
            set
            {
                m_strGradeID =  value.Trim();
            }
        }

        /// <summary>
        ///  科目代码(32字符)
        /// </summary>
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;
            }
            set
            {
                // A whitespace-only code such as "   " trims to "", which matches the default
                // constructor's starting value.
                m_strCourseCode =  value.Trim();
            }
        }

        /// <summary>
        ///  教材编码(32字符)
        /// </summary>
        public string TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                m_strTeachingMaterialCode =  value.Trim();
            }
        }

        /// <summary>
        ///  章节编码(32字符)
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode =  value.Trim();
            }
        }

        /// <summary>
        ///  备课标题(128字符)
        /// </summary>
        public string LessonPlanTitle
        {
            get
            {
                return m_strLessonPlanTitle;
            }
            set
            {
                // Trimming never shortens inner text, so a title longer than its 128-character
                // note is stored in full.
                m_strLessonPlanTitle =  value.Trim();
            }
        }

        /// <summary>
        ///  备课日期(3字节)
        /// </summary>
        public DateTime LessonPlanDate
        {
            get
            {
                return m_LessonPlanDate;
            }
            set
            {
                // Date setters store the value unchanged: no range check, and no stripping of the
                // time-of-day part.
                m_LessonPlanDate = value;
            }
        }

        /// <summary>
        ///  备课日期(3字节)[开始时间]
        /// </summary>
        public DateTime FromLessonPlanDate
        {
            get
            {
                return m_FromLessonPlanDate;
            }
            set
            {
                // Nothing here checks that FromLessonPlanDate is earlier than ToLessonPlanDate.
                // Each bound is set on its own.
                m_FromLessonPlanDate = value;
            }
        }

        /// <summary>
        ///  备课日期(3字节)[截至时间]
        /// </summary>
        public DateTime ToLessonPlanDate
        {
            get
            {
                return m_ToLessonPlanDate;
            }
            set
            {
                m_ToLessonPlanDate = value;
            }
        }

        /// <summary>
        ///  备课关键字(256字符)
        /// </summary>
        public string LessonPlanKeyWord
        {
            get
            {
                return m_strLessonPlanKeyWord;
            }
            set
            {
                // Only the ends are trimmed, so separators between keywords, such as "a, b", are
                // kept as written.
                m_strLessonPlanKeyWord =  value.Trim();
            }
        }

        /// <summary>
        ///  是否失效(1字节)
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Any CoBooleanType value is accepted, including Unknown, the default
                // constructor's starting state.
                m_IsFail = value;
            }
        }

        /// <summary>
        ///  制订人(32字符)
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // The maker name is trimmed like the other strings. A null assignment throws for
                // the same reason as in LessonPlanCode.
                m_strMakeMan =  value.Trim();
            }
        }

        /// <summary>
        ///  制订时间(6字节)
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // MakeTime is never filled in automatically. It stays DateTime.MinValue until a
                // caller or a load routine sets it.
                m_MakeTime = value;
            }
        }

        /// <summary>
        ///  制订时间(6字节)[开始时间]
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

        /// <summary>
        ///  制订时间(6字节)[截至时间]
        /// </summary>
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

        /// <summary>
        ///  修订人(32字符)
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // Trimmed like MakeMan. Setting EditMan does not touch EditTime.
                m_strEditMan =  value.Trim();
            }
        }

        /// <summary>
        ///  修订时间(6字节)
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // EditTime is independent of MakeTime. No ordering between the two is checked.
                m_EditTime = value;
            }
        }

        /// <summary>
        ///  修订时间(6字节)[开始时间]
        /// </summary>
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

        /// <summary>
        ///  修订时间(6字节)[截至时间]
        /// </summary>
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

        /// <summary>
        ///  备注(256字符)
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // The 256-character note on Remark is not enforced; only the ends are trimmed.
                m_strRemark =  value.Trim();
            }
        }

        /// <summary>
        ///  周次数(4字节)
        /// </summary>
        public int Howmanyweeks
        {
            get
            {
                return m_nHowmanyweeks;
            }
            set
            {
                // Integer setters accept any value, including negatives and Int32.MinValue,
                // without checking.
                m_nHowmanyweeks = value;
            }
        }

        /// <summary>
        ///  节次数(4字节)
        /// </summary>
        public int howmanyhours
        {
            get
            {
                return m_nhowmanyhours;
            }
            set
            {
                // This property's name starts lower-case, and the same spelling "howmanyhours" is
                // used as the key in every storage routine. A rename has to change all of them
                // together or stored data will no longer match.
                m_nhowmanyhours = value;
            }
        }

        /// <summary>
        ///  课时数(4字节)
        /// </summary>
        public int Thowmanyhours
        {
            get
            {
                return m_nThowmanyhours;
            }
            set
            {
                // Thowmanyhours is stored separately from howmanyhours. Nothing here derives one
                // count from the other.
                m_nThowmanyhours = value;
            }
        }

        /// <summary>
        ///  select dic_name  from tbo_dictionaries_map t where t.dic_code in(课型代码)(100字符)
        /// </summary>
        public string Thecontent
        {
            get
            {
                return m_strThecontent;
            }
            set
            {
                // Thecontent and Coutype are plain strings here. Nothing in this class looks up
                // their values.
                m_strThecontent =  value.Trim();
            }
        }

        /// <summary>
        ///  select dic_name  from tbo_dictionaries_map t where t.dic_code in (教学内容)(100字符)
        /// </summary>
        public string Coutype
        {
            get
            {
                return m_strCoutype;
            }
            set
            {
                m_strCoutype =  value.Trim();
            }
        }

        /// <summary>
        ///  教学目标(2000字符)
        /// </summary>
        public string Thetchgoal
        {
            get
            {
                return m_strThetchgoal;
            }
            set
            {
                // The six long text fields follow the same trim rule. Their 2000-character notes
                // are not checked here.
                m_strThetchgoal =  value.Trim();
            }
        }

        /// <summary>
        ///  学情分析(2000字符)
        /// </summary>
        public string Thetchanalysis
        {
            get
            {
                return m_strThetchanalysis;
            }
            set
            {
                m_strThetchanalysis =  value.Trim();
            }
        }

        /// <summary>
        ///  教学重点(2000字符)
        /// </summary>
        public string Focuson
        {
            get
            {
                return m_strFocuson;
            }
            set
            {
                m_strFocuson =  value.Trim();
            }
        }

        /// <summary>
        ///  教学难点(2000字符)
        /// </summary>
        public string Tfocuson
        {
            get
            {
                return m_strTfocuson;
            }
            set
            {
                m_strTfocuson =  value.Trim();
            }
        }

        /// <summary>
        ///  教具准备(2000字符)
        /// </summary>
        public string Teapreparation
        {
            get
            {
                return m_strTeapreparation;
            }
            set
            {
                m_strTeapreparation =  value.Trim();
            }
        }

        /// <summary>
        ///  学科备注(2000字符)
        /// </summary>
        public string Subjectremark
        {
            get
            {
                return m_strSubjectremark;
            }
            set
            {
                m_strSubjectremark =  value.Trim();
            }
        }

        #endregion

        #region 序列化操作相关的函数

        /// <summary>
        /// 从系列化信息中加载对象的所有参数
        /// 必须与 <see cref="Serialize"/> 相对应
        /// 请派生类重载本函数
        /// 程序会自动生成未重载的部分
        /// </summary>
        /// <param name="info">系列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key read here must match a key written by Serialize.
            // SerializationInfo.GetString throws SerializationException for a missing name, so
            // data saved before a field was added cannot be read back. Values go straight into the
            // fields without trimming.
            m_strLessonPlanCode = info.GetString("LessonPlanCode");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strGradeID = info.GetString("GradeID");
            m_strCourseCode = info.GetString("CourseCode");
            m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strLessonPlanTitle = info.GetString("LessonPlanTitle");
            m_LessonPlanDate = info.GetDateTime("LessonPlanDate");
            m_FromLessonPlanDate = info.GetDateTime("FromLessonPlanDate");
            m_ToLessonPlanDate = info.GetDateTime("ToLessonPlanDate");
            m_strLessonPlanKeyWord = info.GetString("LessonPlanKeyWord");
            // The enum is read through GetValue with its own type and then cast, matching how
            // Serialize stores it under typeof(CoBooleanType).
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
            // Keys are case-sensitive, so "Howmanyweeks" and "howmanyhours" must keep the exact
            // casing used in Serialize.
            m_nHowmanyweeks = info.GetInt32("Howmanyweeks");
            m_nhowmanyhours = info.GetInt32("howmanyhours");
            m_nThowmanyhours = info.GetInt32("Thowmanyhours");
            m_strThecontent = info.GetString("Thecontent");
            m_strCoutype = info.GetString("Coutype");
            m_strThetchgoal = info.GetString("Thetchgoal");
            m_strThetchanalysis = info.GetString("Thetchanalysis");
            m_strFocuson = info.GetString("Focuson");
            m_strTfocuson = info.GetString("Tfocuson");
            m_strTeapreparation = info.GetString("Teapreparation");
            m_strSubjectremark = info.GetString("Subjectremark");
        }

        /// <summary>
        /// 将对象的所有参数保存到系列化信息中
        /// 必须与 <see cref="Deserialize"/> 相对应
        /// 请派生类重载本函数
        /// 程序会自动生成未重载的部分
        /// </summary>
        /// <param name="info">系列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes 32 named entries, one per field, each under the matching property's name.
            // AddValue throws SerializationException on a repeated name, so each new field needs a
            // fresh key, added to Deserialize as well.
            info.AddValue("LessonPlanCode", m_strLessonPlanCode, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("GradeID", m_strGradeID, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("TeachingMaterialCode", m_strTeachingMaterialCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("LessonPlanTitle", m_strLessonPlanTitle, typeof(string));
            info.AddValue("LessonPlanDate", m_LessonPlanDate, typeof(DateTime));
            info.AddValue("FromLessonPlanDate", m_FromLessonPlanDate, typeof(DateTime));
            info.AddValue("ToLessonPlanDate", m_ToLessonPlanDate, typeof(DateTime));
            info.AddValue("LessonPlanKeyWord", m_strLessonPlanKeyWord, typeof(string));
            // IsFail is stored with its declared enum type, which is what the GetValue call in
            // Deserialize expects.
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
            // Counts are written as they stand, so an unassigned Int32.MinValue is saved and
            // restored as-is.
            info.AddValue("Howmanyweeks", m_nHowmanyweeks, typeof(int));
            info.AddValue("howmanyhours", m_nhowmanyhours, typeof(int));
            info.AddValue("Thowmanyhours", m_nThowmanyhours, typeof(int));
            info.AddValue("Thecontent", m_strThecontent, typeof(string));
            info.AddValue("Coutype", m_strCoutype, typeof(string));
            info.AddValue("Thetchgoal", m_strThetchgoal, typeof(string));
            info.AddValue("Thetchanalysis", m_strThetchanalysis, typeof(string));
            info.AddValue("Focuson", m_strFocuson, typeof(string));
            info.AddValue("Tfocuson", m_strTfocuson, typeof(string));
            info.AddValue("Teapreparation", m_strTeapreparation, typeof(string));
            info.AddValue("Subjectremark", m_strSubjectremark, typeof(string));
        }

        /// <summary>
        /// 从 XML 文本中读取对象的数据
        /// 必须与 <see cref="XmlSerialize"/> 相对应
        /// 请派生类重载本函数
        /// 程序会自动生成未重载的部分
        /// </summary>
        /// <param name="reader">XML 读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reading is purely positional: no field name is checked. Each serializer consumes the
            // next element whose root name fits its type, so the 32 reads must follow
            // XmlSerialize's order exactly. Swapping two string fields silently swaps their
            // values. Putting a DateTime read where a string was written makes
            // XmlSerializer.Deserialize throw InvalidOperationException.
            XmlSerializer serializer;
           	// A fresh XmlSerializer is built each time because each one is bound to a single type:
           	// string, DateTime, int or CoBooleanType.
           	serializer = new XmlSerializer(typeof(string));
			m_strLessonPlanCode = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strTeachingMaterialCode = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strLessonPlanTitle = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			// The first DateTime in the sequence. The two reads after it take the From and To
			// bounds, in that order.
			m_LessonPlanDate = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_FromLessonPlanDate = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_ToLessonPlanDate = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strLessonPlanKeyWord = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(CoBooleanType));
			// IsFail sits twelfth in the sequence, between the keyword and MakeMan, and has to
			// stay there to line up with XmlSerialize.
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(int));
			// The three counts come next, in the order weeks, periods, hours, each read as an int
			// element.
			m_nHowmanyweeks = (int)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(int));
			m_nhowmanyhours = (int)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(int));
			m_nThowmanyhours = (int)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strThecontent = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strCoutype = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strThetchgoal = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strThetchanalysis = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strFocuson = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strTfocuson = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			m_strTeapreparation = (string)serializer.Deserialize( reader);
			
           	serializer = new XmlSerializer(typeof(string));
			// The last of the 32 reads. Any element that follows in the reader belongs to whatever
			// code called this method.
			m_strSubjectremark = (string)serializer.Deserialize( reader);
        }

        /// <summary>
        /// 将对象的所有参数以XML文本的格式写入 XmlWriter 读取器
        /// 必须与 <see cref="XmlDeserialize"/> 相对应
        /// 请派生类重载本函数
        /// 程序会自动生成未重载的部分
        /// </summary>
        /// <param name="writer">读取器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the 32 values as separate typed elements with no field names, in the fixed
            // order that XmlDeserialize reads them back.
            XmlSerializer serializer;
           	serializer = new XmlSerializer(typeof(string));
			// Each call writes one value as its own root element named after its type, for example
			// a string element holding the code.
			serializer.Serialize( writer, m_strLessonPlanCode);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strTeacherCode);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strGradeID);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strCourseCode);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strTeachingMaterialCode);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strChapterCode);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strLessonPlanTitle);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_LessonPlanDate);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromLessonPlanDate);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToLessonPlanDate);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strLessonPlanKeyWord);
			
           	serializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is written with a serializer for CoBooleanType, which matches the type
			// XmlDeserialize reads at this position.
			serializer.Serialize( writer, m_IsFail);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strMakeMan);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_MakeTime);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromMakeTime);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToMakeTime);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strEditMan);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_EditTime);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_FromEditTime);
			
           	serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize( writer, m_ToEditTime);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strRemark);
			
           	serializer = new XmlSerializer(typeof(int));
			// Counts are written even when they still hold Int32.MinValue, so that value comes
			// back unchanged on reading.
			serializer.Serialize( writer, m_nHowmanyweeks);
			
           	serializer = new XmlSerializer(typeof(int));
			serializer.Serialize( writer, m_nhowmanyhours);
			
           	serializer = new XmlSerializer(typeof(int));
			serializer.Serialize( writer, m_nThowmanyhours);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strThecontent);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strCoutype);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strThetchgoal);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strThetchanalysis);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strFocuson);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strTfocuson);
			
           	serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strTeapreparation);
			
           	serializer = new XmlSerializer(typeof(string));
			// The last written value. It must stay last so it lines up with the final read in
			// XmlDeserialize.
			serializer.Serialize( writer, m_strSubjectremark);
        }

        #endregion

        #region 公共操作函数集合

        /// <summary>
        /// 对象克隆
        /// </summary>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so all 32 fields, including the From/To
            // bounds, are duplicated without a second trim. The result is typed as Object and must
            // be cast by the caller.
            return new TBrLessonPlanPersonal(this);
        }

        #endregion

        #region Json 序列化操作相关的函数

        /// <summary>
        /// 将对象中所有属性保存在JSON格式
        /// 如果派生类有属性，则需要自己改写保存和读取函数
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys match those used by Serialize and by LoadFromJsonElement. The helper used for
            // each field follows its type: string, date, boolean type or integer.
            JsonSetString( element , "LessonPlanCode", m_strLessonPlanCode);
            JsonSetString( element , "TeacherCode", m_strTeacherCode);
            JsonSetString( element , "GradeID", m_strGradeID);
            JsonSetString( element , "CourseCode", m_strCourseCode);
            JsonSetString( element , "TeachingMaterialCode", m_strTeachingMaterialCode);
            JsonSetString( element , "ChapterCode", m_strChapterCode);
            JsonSetString( element , "LessonPlanTitle", m_strLessonPlanTitle);
            JsonSetDateTime( element , "LessonPlanDate", m_LessonPlanDate);
            JsonSetDateTime( element , "FromLessonPlanDate", m_FromLessonPlanDate);
            JsonSetDateTime( element , "ToLessonPlanDate", m_ToLessonPlanDate);
            JsonSetString( element , "LessonPlanKeyWord", m_strLessonPlanKeyWord);
            // IsFail goes through the boolean-type helper rather than the integer or string
            // helper, and LoadFromJsonElement reads it back with the matching getter.
            JsonSetBooleanType( element , "IsFail", m_IsFail);
            JsonSetString( element , "MakeMan", m_strMakeMan);
            JsonSetDateTime( element , "MakeTime", m_MakeTime);
            JsonSetDateTime( element , "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime( element , "ToMakeTime", m_ToMakeTime);
            JsonSetString( element , "EditMan", m_strEditMan);
            JsonSetDateTime( element , "EditTime", m_EditTime);
            JsonSetDateTime( element , "FromEditTime", m_FromEditTime);
            JsonSetDateTime( element , "ToEditTime", m_ToEditTime);
            JsonSetString( element , "Remark", m_strRemark);
            // The lower-case key "howmanyhours" must be spelled the same in LoadFromJsonElement.
            JsonSetInteger( element , "Howmanyweeks", m_nHowmanyweeks);
            JsonSetInteger( element , "howmanyhours", m_nhowmanyhours);
            JsonSetInteger( element , "Thowmanyhours", m_nThowmanyhours);
            JsonSetString( element , "Thecontent", m_strThecontent);
            JsonSetString( element , "Coutype", m_strCoutype);
            JsonSetString( element , "Thetchgoal", m_strThetchgoal);
            JsonSetString( element , "Thetchanalysis", m_strThetchanalysis);
            JsonSetString( element , "Focuson", m_strFocuson);
            JsonSetString( element , "Tfocuson", m_strTfocuson);
            JsonSetString( element , "Teapreparation", m_strTeapreparation);
            JsonSetString( element , "Subjectremark", m_strSubjectremark);
        }

        /// <summary>
        /// 将对象中所有属性从JSON格式中读取
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the same 32 keys written by SaveToJsonElement and assigns each field directly,
            // so no trimming is applied. What a getter returns for a missing key depends on the
            // base-class helpers.
            m_strLessonPlanCode = JsonGetString( element , "LessonPlanCode");
            m_strTeacherCode = JsonGetString( element , "TeacherCode");
            m_strGradeID = JsonGetString( element , "GradeID");
            m_strCourseCode = JsonGetString( element , "CourseCode");
            m_strTeachingMaterialCode = JsonGetString( element , "TeachingMaterialCode");
            m_strChapterCode = JsonGetString( element , "ChapterCode");
            m_strLessonPlanTitle = JsonGetString( element , "LessonPlanTitle");
            m_LessonPlanDate = JsonGetDateTime( element , "LessonPlanDate");
            m_FromLessonPlanDate = JsonGetDateTime( element , "FromLessonPlanDate");
            m_ToLessonPlanDate = JsonGetDateTime( element , "ToLessonPlanDate");
            m_strLessonPlanKeyWord = JsonGetString( element , "LessonPlanKeyWord");
            // IsFail is read with the boolean-type getter, mirroring JsonSetBooleanType in
            // SaveToJsonElement.
            m_IsFail = JsonGetBooleanType( element , "IsFail");
            m_strMakeMan = JsonGetString( element , "MakeMan");
            m_MakeTime = JsonGetDateTime( element , "MakeTime");
            m_FromMakeTime = JsonGetDateTime( element , "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime( element , "ToMakeTime");
            m_strEditMan = JsonGetString( element , "EditMan");
            m_EditTime = JsonGetDateTime( element , "EditTime");
            m_FromEditTime = JsonGetDateTime( element , "FromEditTime");
            m_ToEditTime = JsonGetDateTime( element , "ToEditTime");
            m_strRemark = JsonGetString( element , "Remark");
            // Counts are read with the integer getter under the same case-sensitive keys used when
            // saving.
            m_nHowmanyweeks = JsonGetInteger( element , "Howmanyweeks");
            m_nhowmanyhours = JsonGetInteger( element , "howmanyhours");
            m_nThowmanyhours = JsonGetInteger( element , "Thowmanyhours");
            m_strThecontent = JsonGetString( element , "Thecontent");
            m_strCoutype = JsonGetString( element , "Coutype");
            m_strThetchgoal = JsonGetString( element , "Thetchgoal");
            m_strThetchanalysis = JsonGetString( element , "Thetchanalysis");
            m_strFocuson = JsonGetString( element , "Focuson");
            m_strTfocuson = JsonGetString( element , "Tfocuson");
            m_strTeapreparation = JsonGetString( element , "Teapreparation");
            // The final field. A new field must be added here and in SaveToJsonElement with an
            // identical key.
            m_strSubjectremark = JsonGetString( element , "Subjectremark");
        }

        #endregion

    }
    #endregion
}
