/*
 * Holds one record of an answered test question as a TBoDatum: codes for the list, test, question,
 * course, material, chapter and class, the given and correct answers, three CoBooleanType flags,
 * maker and editor names and times, and a remark, plus From/To fields beside the question number
 * and both times. Callers fill it through properties, where every string setter trims whitespace.
 * Clone copies it through the copy constructor. Three override pairs persist it: binary
 * SerializationInfo, XML and a Json Hashtable, each writing and reading the same 24 fields. Any
 * field added must be added to both constructors and to all six of those methods in step.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgeTestList
{
    /// <summary>数据项</summary>
    [Serializable]
    public class TBrKnowledgeTestList : TBoDatum
    {
        #region 字段...
		/// <summary>清单编码</summary>
		private string m_strListCode;
		/// <summary>测验编码</summary>
		private string m_strTestCode;
		/// <summary>题目序号</summary>
		private int m_nQuestionNumber;
		/// <summary>题目序号</summary>
		private int m_nFromQuestionNumber;
		/// <summary>题目序号</summary>
		private int m_nToQuestionNumber;
		/// <summary>题目编码</summary>
		private string m_strQuestionCode;
		/// <summary>课程编码</summary>
		private string m_strCourseCode;
		/// <summary>教材编码</summary>
		private string m_strMaterialCode;
		/// <summary>章节编码</summary>
		private string m_strChapterCode;
		/// <summary>所属班级</summary>
		private string m_strClassCode;
		/// <summary>测验回答</summary>
		private string m_strTestAnswer;
		/// <summary>正确答案</summary>
		private string m_strCorrectAnswer;
		/// <summary>测验结果</summary>
		private CoBooleanType m_TestResult;
		/// <summary>作废别</summary>
		private CoBooleanType m_DesignationCode;
		/// <summary>失效别</summary>
		private CoBooleanType m_IsFail;
		/// <summary>记录人</summary>
		private string m_strMakeMan;
		/// <summary>记录时间</summary>
		private DateTime m_MakeTime;
		/// <summary>记录时间</summary>
		private DateTime m_FromMakeTime;
		/// <summary>记录时间</summary>
		private DateTime m_ToMakeTime;
		/// <summary>编辑人</summary>
		private string m_strEditMan;
		/// <summary>编辑时间</summary>
		private DateTime m_EditTime;
		/// <summary>编辑时间</summary>
		private DateTime m_FromEditTime;
		/// <summary>编辑时间</summary>
		private DateTime m_ToEditTime;
		/// <summary>备注</summary>
		private string m_strRemark;
        #endregion

        #region 构造...
        /// <summary>构造函数</summary>
        public TBrKnowledgeTestList()
        {
			// Strings start as string.Empty rather than null, so callers and the writers below
			// always find a string to read.
			m_strListCode = string.Empty;
			m_strTestCode = string.Empty;
			// The three sequence numbers start at int.MinValue instead of 0, so 0 and small
			// positive numbers stay usable as real values and int.MinValue marks a number that
			// nobody assigned.
			m_nQuestionNumber = int.MinValue;
			m_nFromQuestionNumber = int.MinValue;
			m_nToQuestionNumber = int.MinValue;
			m_strQuestionCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strMaterialCode = string.Empty;
			m_strChapterCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strTestAnswer = string.Empty;
			m_strCorrectAnswer = string.Empty;
			// The three flags start explicitly at CoBooleanType.Unknown rather than at the enum's
			// zero value.
			m_TestResult = CoBooleanType.Unknown;
			m_DesignationCode = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue here. The four From/To time
			// fields are not assigned and keep default(DateTime), which is the same
			// DateTime.MinValue, so all six times start equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
        }

        /// <summary>构造函数</summary>
        /// <param name="reference">被参考的对象</param>
        public TBrKnowledgeTestList(TBrKnowledgeTestList reference)
        {
            // On a null reference the constructor returns before copying anything. The fields then
            // keep CLR defaults: null strings, 0 for the three numbers, the zero value of
            // CoBooleanType and DateTime.MinValue. These differ from the empty strings,
            // int.MinValue and Unknown set by the parameterless constructor.
            if (reference == null) return;
			// Values are read through the getters, which return the fields unchanged, so nothing
			// is trimmed again. Strings are immutable, so sharing them with the reference acts as
			// a copy. No base constructor is named, so base() runs, and state held by TBoDatum is
			// not taken from the reference.
			m_strListCode = reference.ListCode;
			m_strTestCode = reference.TestCode;
			m_nQuestionNumber = reference.QuestionNumber;
			m_nFromQuestionNumber = reference.FromQuestionNumber;
			m_nToQuestionNumber = reference.ToQuestionNumber;
			m_strQuestionCode = reference.QuestionCode;
			m_strCourseCode = reference.CourseCode;
			m_strMaterialCode = reference.MaterialCode;
			m_strChapterCode = reference.ChapterCode;
			m_strClassCode = reference.ClassCode;
			m_strTestAnswer = reference.TestAnswer;
			m_strCorrectAnswer = reference.CorrectAnswer;
			m_TestResult = reference.TestResult;
			m_DesignationCode = reference.DesignationCode;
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

        /// <summary>构造函数</summary>
        protected TBrKnowledgeTestList(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }
        #endregion

        #region 属性...
        /// <summary>清单编码</summary>
        public string ListCode
        {
            get{ return m_strListCode;}
            // Each string setter calls value.Trim(), so " A01 " is stored as "A01" and "   " as an
            // empty string. Assigning null throws NullReferenceException instead of storing null.
            set{ m_strListCode = value.Trim();}
        }

        /// <summary>测验编码</summary>
        public string TestCode
        {
            get{ return m_strTestCode;}
            set{ m_strTestCode = value.Trim();}
        }

        /// <summary>题目序号</summary>
        public int QuestionNumber
        {
            get{ return m_nQuestionNumber;}
            // The number, flag and time setters store the value as given, with no range or
            // consistency check. Assigning int.MinValue restores the constructor's starting value.
            set{ m_nQuestionNumber = value;}
        }

        /// <summary>题目序号</summary>
        public int FromQuestionNumber
        {
            get{ return m_nFromQuestionNumber;}
            // FromQuestionNumber and ToQuestionNumber are fields of their own beside
            // QuestionNumber. Nothing in this class requires From to be at most To or ties either
            // one to QuestionNumber; they are only stored, copied and serialized.
            set{ m_nFromQuestionNumber = value;}
        }

        /// <summary>题目序号</summary>
        public int ToQuestionNumber
        {
            get{ return m_nToQuestionNumber;}
            set{ m_nToQuestionNumber = value;}
        }

        /// <summary>题目编码</summary>
        public string QuestionCode
        {
            get{ return m_strQuestionCode;}
            set{ m_strQuestionCode = value.Trim();}
        }

        /// <summary>课程编码</summary>
        public string CourseCode
        {
            get{ return m_strCourseCode;}
            set{ m_strCourseCode = value.Trim();}
        }

        /// <summary>教材编码</summary>
        public string MaterialCode
        {
            get{ return m_strMaterialCode;}
            set{ m_strMaterialCode = value.Trim();}
        }

        /// <summary>章节编码</summary>
        public string ChapterCode
        {
            get{ return m_strChapterCode;}
            set{ m_strChapterCode = value.Trim();}
        }

        /// <summary>所属班级</summary>
        public string ClassCode
        {
            get{ return m_strClassCode;}
            set{ m_strClassCode = value.Trim();}
        }

        /// <summary>测验回答</summary>
        public string TestAnswer
        {
            get{ return m_strTestAnswer;}
            // The given answer and the correct answer are both trimmed on set. Any comparison
            // between them elsewhere therefore sees "B" for an input of " B ".
            set{ m_strTestAnswer = value.Trim();}
        }

        /// <summary>正确答案</summary>
        public string CorrectAnswer
        {
            get{ return m_strCorrectAnswer;}
            set{ m_strCorrectAnswer = value.Trim();}
        }

        /// <summary>测验结果</summary>
        public CoBooleanType TestResult
        {
            get{ return m_TestResult;}
            // TestResult and the two flags below are CoBooleanType rather than bool, so each can
            // hold Unknown as well as whatever other members the enum defines.
            set{ m_TestResult = value;}
        }

        /// <summary>作废别</summary>
        public CoBooleanType DesignationCode
        {
            get{ return m_DesignationCode;}
            set{ m_DesignationCode = value;}
        }

        /// <summary>失效别</summary>
        public CoBooleanType IsFail
        {
            get{ return m_IsFail;}
            set{ m_IsFail = value;}
        }

        /// <summary>记录人</summary>
        public string MakeMan
        {
            get{ return m_strMakeMan;}
            set{ m_strMakeMan = value.Trim();}
        }

        /// <summary>记录时间</summary>
        public DateTime MakeTime
        {
            get{ return m_MakeTime;}
            set{ m_MakeTime = value;}
        }

        /// <summary>记录时间</summary>
        public DateTime FromMakeTime
        {
            get{ return m_FromMakeTime;}
            // FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime, are stored with no
            // check that From precedes To or relates to MakeTime or EditTime.
            set{ m_FromMakeTime = value;}
        }

        /// <summary>记录时间</summary>
        public DateTime ToMakeTime
        {
            get{ return m_ToMakeTime;}
            set{ m_ToMakeTime = value;}
        }

        /// <summary>编辑人</summary>
        public string EditMan
        {
            get{ return m_strEditMan;}
            set{ m_strEditMan = value.Trim();}
        }

        /// <summary>编辑时间</summary>
        public DateTime EditTime
        {
            get{ return m_EditTime;}
            set{ m_EditTime = value;}
        }

        /// <summary>编辑时间</summary>
        public DateTime FromEditTime
        {
            get{ return m_FromEditTime;}
            set{ m_FromEditTime = value;}
        }

        /// <summary>编辑时间</summary>
        public DateTime ToEditTime
        {
            get{ return m_ToEditTime;}
            set{ m_ToEditTime = value;}
        }

        /// <summary>备注</summary>
        public string Remark
        {
            get{ return m_strRemark;}
            set{ m_strRemark = value.Trim();}
        }
        #endregion
        
        #region 序列化相关方法...
        /// <summary>反序列化</summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			// Each key must match the one written in Serialize exactly. SerializationInfo getters
			// throw SerializationException for a missing key, so data lacking any of these 24 keys
			// fails here rather than leaving that field at a default. Fields are assigned
			// directly, so the setters' trimming does not apply to restored values.
			m_strListCode = info.GetString("ListCode");
			m_strTestCode = info.GetString("TestCode");
			m_nQuestionNumber = info.GetInt32("QuestionNumber");
			m_nFromQuestionNumber = info.GetInt32("FromQuestionNumber");
			m_nToQuestionNumber = info.GetInt32("ToQuestionNumber");
			m_strQuestionCode = info.GetString("QuestionCode");
			m_strCourseCode = info.GetString("CourseCode");
			m_strMaterialCode = info.GetString("MaterialCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strTestAnswer = info.GetString("TestAnswer");
			m_strCorrectAnswer = info.GetString("CorrectAnswer");
			// SerializationInfo has no typed getter for CoBooleanType. The flags are therefore
			// fetched with GetValue and the enum type, then cast back.
			m_TestResult = (CoBooleanType)info.GetValue("TestResult", typeof(CoBooleanType));
			m_DesignationCode = (CoBooleanType)info.GetValue("DesignationCode", typeof(CoBooleanType));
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
        }

        /// <summary>序列化</summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			// SerializationInfo.AddValue throws SerializationException if a name is added twice.
			// Every key here must stay unique and match its counterpart in Deserialize.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("TestCode", m_strTestCode, typeof(string));
			info.AddValue("QuestionNumber", m_nQuestionNumber, typeof(int));
			info.AddValue("FromQuestionNumber", m_nFromQuestionNumber, typeof(int));
			info.AddValue("ToQuestionNumber", m_nToQuestionNumber, typeof(int));
			info.AddValue("QuestionCode", m_strQuestionCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("TestAnswer", m_strTestAnswer, typeof(string));
			info.AddValue("CorrectAnswer", m_strCorrectAnswer, typeof(string));
			info.AddValue("TestResult", m_TestResult, typeof(CoBooleanType));
			info.AddValue("DesignationCode", m_DesignationCode, typeof(CoBooleanType));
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

        /// <summary>Xml反序列化</summary>
        /// <param name="reader">Xml读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
			// Fields are read by position, not by name. Each XmlSerializer consumes the next
			// element from the reader, and that element is named after the value's type (string,
			// int, dateTime or CoBooleanType), so this order must match XmlSerialize exactly. For
			// example, ListCode and TestCode both arrive as string elements, so swapping those two
			// reads would silently exchange their values. Placing an int read where a string
			// element sits instead makes Deserialize throw InvalidOperationException.
			XmlSerializer strListCodeSerializer = new XmlSerializer(typeof(string));
			m_strListCode = (string)strListCodeSerializer.Deserialize(reader);

			XmlSerializer strTestCodeSerializer = new XmlSerializer(typeof(string));
			m_strTestCode = (string)strTestCodeSerializer.Deserialize(reader);

			// The three numbers are read back-to-back as int elements, so their relative order
			// alone decides which field gets which value.
			XmlSerializer nQuestionNumberSerializer = new XmlSerializer(typeof(int));
			m_nQuestionNumber = (int)nQuestionNumberSerializer.Deserialize(reader);

			XmlSerializer nFromQuestionNumberSerializer = new XmlSerializer(typeof(int));
			m_nFromQuestionNumber = (int)nFromQuestionNumberSerializer.Deserialize(reader);

			XmlSerializer nToQuestionNumberSerializer = new XmlSerializer(typeof(int));
			m_nToQuestionNumber = (int)nToQuestionNumberSerializer.Deserialize(reader);

			XmlSerializer strQuestionCodeSerializer = new XmlSerializer(typeof(string));
			m_strQuestionCode = (string)strQuestionCodeSerializer.Deserialize(reader);

			XmlSerializer strCourseCodeSerializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)strCourseCodeSerializer.Deserialize(reader);

			XmlSerializer strMaterialCodeSerializer = new XmlSerializer(typeof(string));
			m_strMaterialCode = (string)strMaterialCodeSerializer.Deserialize(reader);

			XmlSerializer strChapterCodeSerializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)strChapterCodeSerializer.Deserialize(reader);

			XmlSerializer strClassCodeSerializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)strClassCodeSerializer.Deserialize(reader);

			XmlSerializer strTestAnswerSerializer = new XmlSerializer(typeof(string));
			m_strTestAnswer = (string)strTestAnswerSerializer.Deserialize(reader);

			XmlSerializer strCorrectAnswerSerializer = new XmlSerializer(typeof(string));
			m_strCorrectAnswer = (string)strCorrectAnswerSerializer.Deserialize(reader);

			// XmlSerializer writes an enum as its member name. Renaming a CoBooleanType member
			// therefore stops XML written with the old name from being read back here.
			XmlSerializer TestResultSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_TestResult = (CoBooleanType)TestResultSerializer.Deserialize(reader);

			XmlSerializer DesignationCodeSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_DesignationCode = (CoBooleanType)DesignationCodeSerializer.Deserialize(reader);

			XmlSerializer IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)IsFailSerializer.Deserialize(reader);

			XmlSerializer strMakeManSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)strMakeManSerializer.Deserialize(reader);

			// The six DateTime values are read from consecutive dateTime elements in the same
			// order as XmlSerialize: MakeTime, FromMakeTime and ToMakeTime, then EditTime,
			// FromEditTime and ToEditTime, with the EditMan string in between.
			XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)MakeTimeSerializer.Deserialize(reader);

			XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)FromMakeTimeSerializer.Deserialize(reader);

			XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)ToMakeTimeSerializer.Deserialize(reader);

			XmlSerializer strEditManSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)strEditManSerializer.Deserialize(reader);

			XmlSerializer EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)EditTimeSerializer.Deserialize(reader);

			XmlSerializer FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)FromEditTimeSerializer.Deserialize(reader);

			XmlSerializer ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)ToEditTimeSerializer.Deserialize(reader);

			XmlSerializer strRemarkSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)strRemarkSerializer.Deserialize(reader);
        }

        /// <summary>Xml序列化</summary>
        /// <param name="writer">Xml写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
			// Writes 24 elements in field order with no wrapper naming each field; the only link
			// between an element and its field is its position. Any change to the order must be
			// mirrored in XmlDeserialize.
			XmlSerializer strListCodeSerializer = new XmlSerializer(typeof(string));
			strListCodeSerializer.Serialize(writer, m_strListCode);

			XmlSerializer strTestCodeSerializer = new XmlSerializer(typeof(string));
			strTestCodeSerializer.Serialize(writer, m_strTestCode);

			XmlSerializer nQuestionNumberSerializer = new XmlSerializer(typeof(int));
			nQuestionNumberSerializer.Serialize(writer, m_nQuestionNumber);

			XmlSerializer nFromQuestionNumberSerializer = new XmlSerializer(typeof(int));
			nFromQuestionNumberSerializer.Serialize(writer, m_nFromQuestionNumber);

			XmlSerializer nToQuestionNumberSerializer = new XmlSerializer(typeof(int));
			nToQuestionNumberSerializer.Serialize(writer, m_nToQuestionNumber);

			XmlSerializer strQuestionCodeSerializer = new XmlSerializer(typeof(string));
			strQuestionCodeSerializer.Serialize(writer, m_strQuestionCode);

			XmlSerializer strCourseCodeSerializer = new XmlSerializer(typeof(string));
			strCourseCodeSerializer.Serialize(writer, m_strCourseCode);

			XmlSerializer strMaterialCodeSerializer = new XmlSerializer(typeof(string));
			strMaterialCodeSerializer.Serialize(writer, m_strMaterialCode);

			XmlSerializer strChapterCodeSerializer = new XmlSerializer(typeof(string));
			strChapterCodeSerializer.Serialize(writer, m_strChapterCode);

			XmlSerializer strClassCodeSerializer = new XmlSerializer(typeof(string));
			strClassCodeSerializer.Serialize(writer, m_strClassCode);

			XmlSerializer strTestAnswerSerializer = new XmlSerializer(typeof(string));
			strTestAnswerSerializer.Serialize(writer, m_strTestAnswer);

			XmlSerializer strCorrectAnswerSerializer = new XmlSerializer(typeof(string));
			strCorrectAnswerSerializer.Serialize(writer, m_strCorrectAnswer);

			XmlSerializer TestResultSerializer = new XmlSerializer(typeof(CoBooleanType));
			// The flags are written through a serializer for CoBooleanType, so each flag becomes
			// an element named after the enum type holding the member name.
			TestResultSerializer.Serialize(writer, m_TestResult);

			XmlSerializer DesignationCodeSerializer = new XmlSerializer(typeof(CoBooleanType));
			DesignationCodeSerializer.Serialize(writer, m_DesignationCode);

			XmlSerializer IsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
			IsFailSerializer.Serialize(writer, m_IsFail);

			XmlSerializer strMakeManSerializer = new XmlSerializer(typeof(string));
			strMakeManSerializer.Serialize(writer, m_strMakeMan);

			XmlSerializer MakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			MakeTimeSerializer.Serialize(writer, m_MakeTime);

			XmlSerializer FromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			FromMakeTimeSerializer.Serialize(writer, m_FromMakeTime);

			XmlSerializer ToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
			ToMakeTimeSerializer.Serialize(writer, m_ToMakeTime);

			XmlSerializer strEditManSerializer = new XmlSerializer(typeof(string));
			strEditManSerializer.Serialize(writer, m_strEditMan);

			XmlSerializer EditTimeSerializer = new XmlSerializer(typeof(DateTime));
			EditTimeSerializer.Serialize(writer, m_EditTime);

			XmlSerializer FromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			FromEditTimeSerializer.Serialize(writer, m_FromEditTime);

			XmlSerializer ToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
			ToEditTimeSerializer.Serialize(writer, m_ToEditTime);

			XmlSerializer strRemarkSerializer = new XmlSerializer(typeof(string));
			strRemarkSerializer.Serialize(writer, m_strRemark);
        }

        /// <summary>克隆</summary>
        public override object Clone()
        {
            // The copy constructor supplies all 24 fields, including the From/To ones, so Clone's
            // result equals the source field by field. A field left out of the copy constructor
            // would silently reset in every clone.
            return new TBrKnowledgeTestList(this);
        }

        /// <summary>保存到Json元素</summary>
        /// <param name="element">Json元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// The Json keys reuse the names used by the binary serializer and the properties.
			// Numbers, flags and times go through typed helpers not defined in this class, which
			// decide how each value is written into the Hashtable.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "TestCode", m_strTestCode);
			JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
			JsonSetInteger(element, "FromQuestionNumber", m_nFromQuestionNumber);
			JsonSetInteger(element, "ToQuestionNumber", m_nToQuestionNumber);
			JsonSetString(element, "QuestionCode", m_strQuestionCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "MaterialCode", m_strMaterialCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "TestAnswer", m_strTestAnswer);
			JsonSetString(element, "CorrectAnswer", m_strCorrectAnswer);
			JsonSetBooleanType(element, "TestResult", m_TestResult);
			JsonSetBooleanType(element, "DesignationCode", m_DesignationCode);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// All six DateTime fields are written even while they still hold DateTime.MinValue, so
			// an untouched record carries six equal times.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>从Json元素加载</summary>
        /// <param name="element">Json元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Values are assigned straight to the fields, so setter trimming does not apply; a
			// value with surrounding spaces in the Hashtable stays untrimmed. What a missing key
			// produces is left to the JsonGet helpers.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strTestCode = JsonGetString(element, "TestCode");
			m_nQuestionNumber = JsonGetInteger(element, "QuestionNumber");
			m_nFromQuestionNumber = JsonGetInteger(element, "FromQuestionNumber");
			m_nToQuestionNumber = JsonGetInteger(element, "ToQuestionNumber");
			m_strQuestionCode = JsonGetString(element, "QuestionCode");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strMaterialCode = JsonGetString(element, "MaterialCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strTestAnswer = JsonGetString(element, "TestAnswer");
			m_strCorrectAnswer = JsonGetString(element, "CorrectAnswer");
			// The flags are read with JsonGetBooleanType so they return as CoBooleanType, matching
			// JsonSetBooleanType in SaveToJsonElement. The key names here must match that method
			// for a save-and-load round trip to keep each value.
			m_TestResult = JsonGetBooleanType(element, "TestResult");
			m_DesignationCode = JsonGetBooleanType(element, "DesignationCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
