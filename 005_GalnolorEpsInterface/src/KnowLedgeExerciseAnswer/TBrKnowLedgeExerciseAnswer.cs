/*
 * Holds one answer record as twenty private fields: codes, answer text, a number, two status
 * values, two boolean-type flags, maker and editor names with times, two From/To time pairs and a
 * remark. Public properties read and write these fields, and every string setter trims its input.
 * The same twenty fields are saved and loaded four ways: keyed SerializationInfo entries, a fixed
 * sequence of XML elements, a Hashtable of JSON values, and the copy constructor that Clone uses.
 * Each save/load pair must use matching keys, or in XML the same order, so a new field has to be
 * added to all of them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExerciseAnswer
{
    #region TBrKnowLedgeExerciseAnswer Definition

    /// <summary>
    /// Marked Serializable and derived from TBoDatum. The protected Serialize/Deserialize,
    /// XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement overrides supply this
    /// class's fields to the base type's serialization hooks.
    /// </summary>
    [Serializable] 
    public class TBrKnowLedgeExerciseAnswer : TBoDatum
    {
        #region Private Fields

        private String m_strAnswerCode; 
        private String m_strExerciseCode; 
        /// <summary>
        /// Starts at Int32.MinValue rather than 0. A freshly built object can therefore be told
        /// apart from one whose ExerciseNum was explicitly set to 0.
        /// </summary>
        private int m_nExerciseNum; 
        private String m_strExerciseListCode; 
        private String m_strQuestionCode; 
        private String m_strAnswer; 
        private String m_strStudentCode; 
        private CoEnumerateInteger m_ExerciseStatus; 
        private CoEnumerateInteger m_AnswerStatus; 
        /// <summary>
        /// AnswerResult and IsFail both start as a CoBooleanType cast from -1, not a named member.
        /// Any check against the initial state has to use that same cast value.
        /// </summary>
        private CoBooleanType m_AnswerResult; 
        private CoBooleanType m_IsFail; 
        private String m_strMakeMan; 
        private DateTime m_MakeTime; 
        /// <summary>
        /// The From/To time pairs are never set by the default constructor, so they keep
        /// default(DateTime). That is the same instant as DateTime.MinValue, which MakeTime and
        /// EditTime receive explicitly.
        /// </summary>
        private DateTime m_FromMakeTime; 
        private DateTime m_ToMakeTime; 
        private String m_strEditMan; 
        private DateTime m_EditTime; 
        private DateTime m_FromEditTime; 
        private DateTime m_ToEditTime; 
        private String m_strRemark; 

        #endregion

        #region Constructor

        /// <summary>
        /// Gives every field a known starting value: empty strings, Int32.MinValue,
        /// CoEnumerateInteger.Unknown, the -1 boolean-type cast and DateTime.MinValue. With no
        /// nulls, the getters and the serializers see defined values before any setter runs.
        /// </summary>
        public TBrKnowLedgeExerciseAnswer( )
        {
            m_strAnswerCode = String.Empty; 
            m_strExerciseCode = String.Empty; 
            m_nExerciseNum = Int32.MinValue; 
            m_strExerciseListCode = String.Empty; 
            m_strQuestionCode = String.Empty; 
            m_strAnswer = String.Empty; 
            m_strStudentCode = String.Empty; 
            m_ExerciseStatus = CoEnumerateInteger.Unknown; 
            m_AnswerStatus = CoEnumerateInteger.Unknown; 
            m_AnswerResult = (CoBooleanType)(-1); 
            m_IsFail = (CoBooleanType)(-1); 
            m_strMakeMan = String.Empty; 
            m_MakeTime = DateTime.MinValue; 
            m_strEditMan = String.Empty; 
            m_EditTime = DateTime.MinValue; 
            m_strRemark = String.Empty; 

        }

        /// <summary>
        /// Copies the twenty fields declared here through the source's getters. Strings are
        /// immutable and the other fields are value types, so the copy shares no mutable state with
        /// the source. No argument is passed to the base constructor.
        /// </summary>
        public TBrKnowLedgeExerciseAnswer( TBrKnowLedgeExerciseAnswer reference )
        {
            // A null reference returns at once, and the fields keep their language defaults.
            // Strings are then null rather than String.Empty, ExerciseNum is 0 rather than
            // Int32.MinValue, and the enum fields hold their zero value. These differ from what
            // the parameterless constructor sets.
            if ( reference == null ) return;

            m_strAnswerCode = reference.AnswerCode; 
            m_strExerciseCode = reference.ExerciseCode; 
            m_nExerciseNum = reference.ExerciseNum; 
            m_strExerciseListCode = reference.ExerciseListCode; 
            m_strQuestionCode = reference.QuestionCode; 
            m_strAnswer = reference.Answer; 
            m_strStudentCode = reference.StudentCode; 
            m_ExerciseStatus = reference.ExerciseStatus; 
            m_AnswerStatus = reference.AnswerStatus; 
            m_AnswerResult = reference.AnswerResult; 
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
        /// Runtime serialization enters here. The body sets no fields itself, so they are filled
        /// only by whatever the base constructor does with info, for example by calling the
        /// Deserialize override.
        /// </summary>
        protected TBrKnowLedgeExerciseAnswer( SerializationInfo info, StreamingContext context ) : base( info, context ){}

        #endregion

        #region Public Properties

        /// <summary>
        /// Like every string property here, the setter calls Trim, so " A01 " is stored as "A01".
        /// Assigning null throws NullReferenceException. Values loaded by Deserialize,
        /// XmlDeserialize or LoadFromJsonElement bypass the setter and are stored exactly as read.
        /// </summary>
        public String AnswerCode
        {
            set { m_strAnswerCode = value.Trim(); }
            get { return m_strAnswerCode; }
        }

        public String ExerciseCode
        {
            set { m_strExerciseCode = value.Trim(); }
            get { return m_strExerciseCode; }
        }

        /// <summary>
        /// No range check. Any int, including Int32.MinValue (the initial value), can be stored.
        /// </summary>
        public int ExerciseNum
        {
            set { m_nExerciseNum = value; }
            get { return m_nExerciseNum; }
        }

        public String ExerciseListCode
        {
            set { m_strExerciseListCode = value.Trim(); }
            get { return m_strExerciseListCode; }
        }

        public String QuestionCode
        {
            set { m_strQuestionCode = value.Trim(); }
            get { return m_strQuestionCode; }
        }

        public String Answer
        {
            set { m_strAnswer = value.Trim(); }
            get { return m_strAnswer; }
        }

        public String StudentCode
        {
            set { m_strStudentCode = value.Trim(); }
            get { return m_strStudentCode; }
        }

        /// <summary>
        /// Enum-typed properties have no trimming or validation. Any value, including an undefined
        /// numeric cast, is stored as given.
        /// </summary>
        public CoEnumerateInteger ExerciseStatus
        {
            set { m_ExerciseStatus = value; }
            get { return m_ExerciseStatus; }
        }

        public CoEnumerateInteger AnswerStatus
        {
            set { m_AnswerStatus = value; }
            get { return m_AnswerStatus; }
        }

        /// <summary>
        /// AnswerResult and IsFail accept any CoBooleanType value, including the -1 cast used as
        /// their initial value.
        /// </summary>
        public CoBooleanType AnswerResult
        {
            set { m_AnswerResult = value; }
            get { return m_AnswerResult; }
        }

        public CoBooleanType IsFail
        {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        public String MakeMan
        {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }

        /// <summary>
        /// DateTime properties store the value unchanged. Kind and precision are kept as given.
        /// </summary>
        public DateTime MakeTime
        {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }

        /// <summary>
        /// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime are plain values. Nothing checks
        /// that From is earlier than To or relates them to MakeTime or EditTime.
        /// </summary>
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }

        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        public String EditMan
        {
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }

        public DateTime EditTime
        {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }

        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }

        public DateTime ToEditTime
        {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        public String Remark
        {
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Reads each field by the key Serialize wrote, so the order of the lines does not matter
        /// but the key strings must match exactly. A key missing from info makes the
        /// SerializationInfo getters throw SerializationException. That can happen with data
        /// written before a field existed.
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            m_strAnswerCode = info.GetString( "AnswerCode" );
            m_strExerciseCode = info.GetString( "ExerciseCode" );
            m_nExerciseNum = info.GetInt32( "ExerciseNum" );
            m_strExerciseListCode = info.GetString( "ExerciseListCode" );
            m_strQuestionCode = info.GetString( "QuestionCode" );
            m_strAnswer = info.GetString( "Answer" );
            m_strStudentCode = info.GetString( "StudentCode" );
            // Enum and boolean-type fields go through GetValue with an explicit type and a cast,
            // because SerializationInfo has no typed getter for custom enums.
            m_ExerciseStatus = (CoEnumerateInteger)info.GetValue( "ExerciseStatus", typeof(CoEnumerateInteger) );
            m_AnswerStatus = (CoEnumerateInteger)info.GetValue( "AnswerStatus", typeof(CoEnumerateInteger) );
            m_AnswerResult = (CoBooleanType)info.GetValue( "AnswerResult", typeof(CoBooleanType) );
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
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

        /// <summary>
        /// Writes one entry per field under its property name. Renaming a key here without the same
        /// change in Deserialize breaks loading of everything saved afterwards.
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "AnswerCode", m_strAnswerCode, typeof(String) );
            info.AddValue( "ExerciseCode", m_strExerciseCode, typeof(String) );
            info.AddValue( "ExerciseNum", m_nExerciseNum, typeof(int) );
            info.AddValue( "ExerciseListCode", m_strExerciseListCode, typeof(String) );
            info.AddValue( "QuestionCode", m_strQuestionCode, typeof(String) );
            info.AddValue( "Answer", m_strAnswer, typeof(String) );
            info.AddValue( "StudentCode", m_strStudentCode, typeof(String) );
            info.AddValue( "ExerciseStatus", m_ExerciseStatus, typeof(CoEnumerateInteger) );
            info.AddValue( "AnswerStatus", m_AnswerStatus, typeof(CoEnumerateInteger) );
            info.AddValue( "AnswerResult", m_AnswerResult, typeof(CoBooleanType) );
            info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof(String) );
            info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
            info.AddValue( "EditMan", m_strEditMan, typeof(String) );
            info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
            info.AddValue( "Remark", m_strRemark, typeof(String) );
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Reads twenty consecutive XML elements in exactly the order XmlSerialize writes them.
        /// Elements are matched by position, not by field name, so a reordered or missing element
        /// leads to a wrong assignment or an exception from Deserialize.
        /// </summary>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // A new XmlSerializer is built per field. A String serializer expects a string
            // element, an int serializer an int element, and so on. Each Deserialize call consumes
            // one element and leaves the reader on the next.
            XmlSerializer serializerAnswerCode = new XmlSerializer( typeof(String) );
            m_strAnswerCode = (String)serializerAnswerCode.Deserialize(reader);
            XmlSerializer serializerExerciseCode = new XmlSerializer( typeof(String) );
            m_strExerciseCode = (String)serializerExerciseCode.Deserialize(reader);
            XmlSerializer serializerExerciseNum = new XmlSerializer( typeof(int) );
            // Unlike the string setters, no Trim is applied, so surrounding whitespace in the XML
            // text is kept in the fields.
            m_nExerciseNum = (int)serializerExerciseNum.Deserialize(reader);
            XmlSerializer serializerExerciseListCode = new XmlSerializer( typeof(String) );
            m_strExerciseListCode = (String)serializerExerciseListCode.Deserialize(reader);
            XmlSerializer serializerQuestionCode = new XmlSerializer( typeof(String) );
            m_strQuestionCode = (String)serializerQuestionCode.Deserialize(reader);
            XmlSerializer serializerAnswer = new XmlSerializer( typeof(String) );
            m_strAnswer = (String)serializerAnswer.Deserialize(reader);
            XmlSerializer serializerStudentCode = new XmlSerializer( typeof(String) );
            m_strStudentCode = (String)serializerStudentCode.Deserialize(reader);
            XmlSerializer serializerExerciseStatus = new XmlSerializer( typeof(CoEnumerateInteger) );
            m_ExerciseStatus = (CoEnumerateInteger)serializerExerciseStatus.Deserialize(reader);
            XmlSerializer serializerAnswerStatus = new XmlSerializer( typeof(CoEnumerateInteger) );
            m_AnswerStatus = (CoEnumerateInteger)serializerAnswerStatus.Deserialize(reader);
            XmlSerializer serializerAnswerResult = new XmlSerializer( typeof(CoBooleanType) );
            m_AnswerResult = (CoBooleanType)serializerAnswerResult.Deserialize(reader);
            XmlSerializer serializerIsFail = new XmlSerializer( typeof(CoBooleanType) );
            m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);
            XmlSerializer serializerMakeMan = new XmlSerializer( typeof(String) );
            m_strMakeMan = (String)serializerMakeMan.Deserialize(reader);
            XmlSerializer serializerMakeTime = new XmlSerializer( typeof(DateTime) );
            m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
            XmlSerializer serializerFromMakeTime = new XmlSerializer( typeof(DateTime) );
            m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
            XmlSerializer serializerToMakeTime = new XmlSerializer( typeof(DateTime) );
            m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
            XmlSerializer serializerEditMan = new XmlSerializer( typeof(String) );
            m_strEditMan = (String)serializerEditMan.Deserialize(reader);
            XmlSerializer serializerEditTime = new XmlSerializer( typeof(DateTime) );
            m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
            XmlSerializer serializerFromEditTime = new XmlSerializer( typeof(DateTime) );
            m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
            XmlSerializer serializerToEditTime = new XmlSerializer( typeof(DateTime) );
            m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
            XmlSerializer serializerRemark = new XmlSerializer( typeof(String) );
            m_strRemark = (String)serializerRemark.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own root-type element (string, int, dateTime, or the enum's
        /// element) directly to writer. The sequence must stay identical to the reads in
        /// XmlDeserialize.
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer )
        {
            XmlSerializer serializerAnswerCode = new XmlSerializer( typeof(String) );
            serializerAnswerCode.Serialize( writer,m_strAnswerCode );
            XmlSerializer serializerExerciseCode = new XmlSerializer( typeof(String) );
            serializerExerciseCode.Serialize( writer,m_strExerciseCode );
            XmlSerializer serializerExerciseNum = new XmlSerializer( typeof(int) );
            // ExerciseNum is written even when it still holds Int32.MinValue, so that value goes
            // into the XML as a number.
            serializerExerciseNum.Serialize( writer,m_nExerciseNum );
            XmlSerializer serializerExerciseListCode = new XmlSerializer( typeof(String) );
            serializerExerciseListCode.Serialize( writer,m_strExerciseListCode );
            XmlSerializer serializerQuestionCode = new XmlSerializer( typeof(String) );
            serializerQuestionCode.Serialize( writer,m_strQuestionCode );
            XmlSerializer serializerAnswer = new XmlSerializer( typeof(String) );
            serializerAnswer.Serialize( writer,m_strAnswer );
            XmlSerializer serializerStudentCode = new XmlSerializer( typeof(String) );
            serializerStudentCode.Serialize( writer,m_strStudentCode );
            XmlSerializer serializerExerciseStatus = new XmlSerializer( typeof(CoEnumerateInteger) );
            serializerExerciseStatus.Serialize( writer,m_ExerciseStatus );
            XmlSerializer serializerAnswerStatus = new XmlSerializer( typeof(CoEnumerateInteger) );
            serializerAnswerStatus.Serialize( writer,m_AnswerStatus );
            XmlSerializer serializerAnswerResult = new XmlSerializer( typeof(CoBooleanType) );
            serializerAnswerResult.Serialize( writer,m_AnswerResult );
            XmlSerializer serializerIsFail = new XmlSerializer( typeof(CoBooleanType) );
            serializerIsFail.Serialize( writer,m_IsFail );
            XmlSerializer serializerMakeMan = new XmlSerializer( typeof(String) );
            serializerMakeMan.Serialize( writer,m_strMakeMan );
            XmlSerializer serializerMakeTime = new XmlSerializer( typeof(DateTime) );
            // DateTime values are written by XmlSerializer's standard dateTime format. A MinValue
            // that was never set is still emitted as a date.
            serializerMakeTime.Serialize( writer,m_MakeTime );
            XmlSerializer serializerFromMakeTime = new XmlSerializer( typeof(DateTime) );
            serializerFromMakeTime.Serialize( writer,m_FromMakeTime );
            XmlSerializer serializerToMakeTime = new XmlSerializer( typeof(DateTime) );
            serializerToMakeTime.Serialize( writer,m_ToMakeTime );
            XmlSerializer serializerEditMan = new XmlSerializer( typeof(String) );
            serializerEditMan.Serialize( writer,m_strEditMan );
            XmlSerializer serializerEditTime = new XmlSerializer( typeof(DateTime) );
            serializerEditTime.Serialize( writer,m_EditTime );
            XmlSerializer serializerFromEditTime = new XmlSerializer( typeof(DateTime) );
            serializerFromEditTime.Serialize( writer,m_FromEditTime );
            XmlSerializer serializerToEditTime = new XmlSerializer( typeof(DateTime) );
            serializerToEditTime.Serialize( writer,m_ToEditTime );
            XmlSerializer serializerRemark = new XmlSerializer( typeof(String) );
            serializerRemark.Serialize( writer,m_strRemark );
        }

        #endregion

        #region NextObject Members

        /// <summary>
        /// Returns a field-by-field copy made by the copy constructor. Changing the clone's
        /// properties does not affect the original, since every field is a string, enum or value
        /// type.
        /// </summary>
        public override Object Clone()
        {
            return new TBrKnowLedgeExerciseAnswer(this);
        }

        #endregion

        #region JSon Serilize Members
        /// <summary>
        /// Stores each field in the Hashtable under its property name through the base type's typed
        /// JsonSet helpers. The keys must match the ones LoadFromJsonElement reads.
        /// </summary>
        protected override void SaveToJsonElement( Hashtable element )
        {
            JsonSetString(element, "AnswerCode", m_strAnswerCode);
            JsonSetString(element, "ExerciseCode", m_strExerciseCode);
            // Integer, enum, boolean-type and DateTime fields each use their own helper. The
            // encoding of each type is left to those base methods.
            JsonSetInteger(element, "ExerciseNum", m_nExerciseNum);
            JsonSetString(element, "ExerciseListCode", m_strExerciseListCode);
            JsonSetString(element, "QuestionCode", m_strQuestionCode);
            JsonSetString(element, "Answer", m_strAnswer);
            JsonSetString(element, "StudentCode", m_strStudentCode);
            JsonSetEnumerateInteger(element, "ExerciseStatus", m_ExerciseStatus);
            JsonSetEnumerateInteger(element, "AnswerStatus", m_AnswerStatus);
            JsonSetBooleanType(element, "AnswerResult", m_AnswerResult);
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
        /// Reads the same keys SaveToJsonElement writes and assigns the fields directly, bypassing
        /// the trimming setters. Any handling of a missing key or a wrongly typed value is left to
        /// the JsonGet helpers.
        /// </summary>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            m_strAnswerCode = JsonGetString(element, "AnswerCode");
            m_strExerciseCode = JsonGetString(element, "ExerciseCode");
            // A round trip through SaveToJsonElement and LoadFromJsonElement keeps an
            // Int32.MinValue ExerciseNum only if JsonSetInteger and JsonGetInteger preserve that
            // value.
            m_nExerciseNum = JsonGetInteger(element, "ExerciseNum");
            m_strExerciseListCode = JsonGetString(element, "ExerciseListCode");
            m_strQuestionCode = JsonGetString(element, "QuestionCode");
            m_strAnswer = JsonGetString(element, "Answer");
            m_strStudentCode = JsonGetString(element, "StudentCode");
            m_ExerciseStatus = JsonGetEnumerateInteger(element, "ExerciseStatus");
            m_AnswerStatus = JsonGetEnumerateInteger(element, "AnswerStatus");
            m_AnswerResult = JsonGetBooleanType(element, "AnswerResult");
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

    #endregion
}
