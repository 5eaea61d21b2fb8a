/*
 * Holds one guidance-feedback record as a TBoDatum with twelve fields. It can start them blank,
 * copy them from another instance, and write and read them in three formats: SerializationInfo
 * key/value pairs, a sequence of XML elements matched only by position, and a Hashtable of JSON
 * properties. Each format has a write method and a read method that must agree: the
 * SerializationInfo and Hashtable pairs match by key name, and the XML pair matches by call order.
 * String properties trim on set, but every read method assigns fields directly, so loaded text
 * keeps its whitespace. Clone goes through the copy constructor, so a new field has to be added
 * there and to all six read and write methods.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using Newtonsoft.Json;


namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback
{
    /// <summary>
    /// 教案指导反馈（T_BR_LessonPlanGuidanceFeedback）
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGuidanceFeedback : TBoDatum
    {
        /// <summary>
        /// Fields are read and written only through this class's own members. The read methods and
        /// the copy constructor assign them directly, so the string fields can hold null when a
        /// source holds null, even though a trimming setter never stores null.
        /// </summary>
        private string                  m_strFeedbackCode                       ;    // 反馈编码
        private string                  m_strGuidanceCode                       ;    // 指导编码
        /// <summary>
        /// Typed as CoBooleanType rather than bool, so the default constructor can set it to
        /// Unknown instead of forcing true or false.
        /// </summary>
        private CoBooleanType           m_IsFail                                ;    // 已停
        private string                  m_strMakeMan                            ;    // 造册人
        private DateTime                m_MakeTime                              ;    // 造册时间
        /// <summary>
        /// The From/To pairs for make and edit time are not assigned in the default constructor.
        /// They keep default(DateTime), which is the same value as DateTime.MinValue, so all six
        /// DateTime fields of a new record start equal.
        /// </summary>
        private DateTime                m_FromMakeTime                          ;    // 自该时间始
        private DateTime                m_ToMakeTime                            ;    // 至该时间止
        private string                  m_strEditMan                            ;    // 编辑人
        private DateTime                m_EditTime                              ;    // 编辑时间
        private DateTime                m_FromEditTime                          ;    // 自该时间始
        private DateTime                m_ToEditTime                            ;    // 至该时间止
        private string                  m_strRemark                             ;    // 备注

        /// <summary>
        /// 教案指导反馈
        /// </summary>
        public TBrLessonPlanGuidanceFeedback()
        {
            // Strings start as string.Empty rather than null, so code that compares or trims a
            // fresh record's strings does not need a null check first.
            m_strFeedbackCode                           = string.Empty                                  ;
            m_strGuidanceCode                           = string.Empty                                  ;
            // Unknown keeps "not yet set" apart from an explicit yes or no.
            m_IsFail                                    = CoBooleanType.Unknown                         ;

            m_strMakeMan                                = string.Empty                                  ;
            // DateTime.MinValue is the unset value for the times; FromMakeTime and ToMakeTime get
            // the same value implicitly, as their default.
            m_MakeTime                                  = DateTime.MinValue                             ;

            m_strEditMan                                = string.Empty                                  ;
            m_EditTime                                  = DateTime.MinValue                             ;

            m_strRemark                                 = string.Empty                                  ;

            return                                                                                      ;
        }

        /// <summary>
        /// 教案指导反馈
        /// </summary>
        /// <param name="reference">引用</param>
        public TBrLessonPlanGuidanceFeedback(TBrLessonPlanGuidanceFeedback reference)
        {
            // A null reference makes the constructor return at once, leaving every field at its
            // CLR default. That means null strings and the default of CoBooleanType, not the empty
            // strings and Unknown that the parameterless constructor sets.
            if (reference == null) return                                                               ;

            // Values come through the reference's getters and go straight into the fields, so no
            // Trim runs and a null string is carried over unchanged. Only fields declared in this
            // class are assigned; TBoDatum's own state comes from its parameterless constructor,
            // which runs implicitly before this body.
            m_strFeedbackCode                           = reference.FeedbackCode                        ;
            m_strGuidanceCode                           = reference.GuidanceCode                        ;
            m_IsFail                                    = reference.IsFail                              ;

            m_strMakeMan                                = reference.MakeMan                             ;
            m_MakeTime                                  = reference.MakeTime                            ;
            m_FromMakeTime                              = reference.FromMakeTime                        ;
            m_ToMakeTime                                = reference.ToMakeTime                          ;

            m_strEditMan                                = reference.EditMan                             ;
            m_EditTime                                  = reference.EditTime                            ;
            m_FromEditTime                              = reference.FromEditTime                        ;
            m_ToEditTime                                = reference.ToEditTime                          ;

            m_strRemark                                 = reference.Remark                              ;

            return                                                                                      ;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="info">序列化的信息</param>
        /// <param name="context">数据流的上下文</param>
        protected TBrLessonPlanGuidanceFeedback(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// 反馈编码
        /// </summary>
        public string                   FeedbackCode
        {
            get { return m_strFeedbackCode      ; }
            // Trim removes leading and trailing white space, so setting " F001 " stores "F001".
            // Because Trim is called on the value, assigning null throws NullReferenceException
            // instead of storing null.
            set { m_strFeedbackCode = value.Trim(); }
        }

        /// <summary>
        /// 指导编码
        /// </summary>
        public string                   GuidanceCode
        {
            get { return m_strGuidanceCode      ; }
            // Trimmed on set just like FeedbackCode; a null value throws here for the same reason.
            set { m_strGuidanceCode = value.Trim(); }
        }

        /// <summary>
        /// 已停
        /// </summary>
        public CoBooleanType            IsFail
        {
            get { return m_IsFail               ; }
            set { m_IsFail                = value   ; }
        }

        /// <summary>
        /// 造册人
        /// </summary>
        public string                   MakeMan
        {
            get { return m_strMakeMan           ; }
            // Trimmed on set, so a blank value such as "   " is stored as string.Empty.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 造册时间
        /// </summary>
        public DateTime                 MakeTime
        {
            get { return m_MakeTime             ; }
            // Stored unchanged. DateTime.MinValue is the value a new record holds before a time is
            // set.
            set { m_MakeTime              = value   ; }
        }

        /// <summary>
        /// 自该时间始
        /// </summary>
        public DateTime                 FromMakeTime
        {
            get { return m_FromMakeTime         ; }
            // The setter does not compare this value with ToMakeTime, so the pair can be stored in
            // either order.
            set { m_FromMakeTime          = value   ; }
        }

        /// <summary>
        /// 至该时间止
        /// </summary>
        public DateTime                 ToMakeTime
        {
            get { return m_ToMakeTime           ; }
            set { m_ToMakeTime            = value   ; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string                   EditMan
        {
            get { return m_strEditMan           ; }
            // Trimmed on set like the other string properties; null throws.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime                 EditTime
        {
            get { return m_EditTime             ; }
            // Stored unchanged. A new record holds DateTime.MinValue here.
            set { m_EditTime              = value   ; }
        }

        /// <summary>
        /// 自该时间始
        /// </summary>
        public DateTime                 FromEditTime
        {
            get { return m_FromEditTime         ; }
            // Like FromMakeTime, not checked against its partner ToEditTime.
            set { m_FromEditTime          = value   ; }
        }

        /// <summary>
        /// 至该时间止
        /// </summary>
        public DateTime                 ToEditTime
        {
            get { return m_ToEditTime           ; }
            set { m_ToEditTime            = value   ; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string                   Remark
        {
            get { return m_strRemark            ; }
            // Trimmed on set, so free text loses only outer spaces and line breaks; inner ones are
            // kept.
            set { m_strRemark = value.Trim(); }
        }

        #region 序列化

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info">序列化的信息</param>
        /// <param name="context">数据流的上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Key names must be spelled exactly as in Serialize. SerializationInfo throws
            // SerializationException when a requested name is absent, so a payload missing any of
            // the twelve keys fails to load rather than falling back to defaults.
            m_strFeedbackCode                           = info.GetString("FeedbackCode")                ;
            m_strGuidanceCode                           = info.GetString("GuidanceCode")                ;
            // GetValue returns object, hence the cast. The type argument matches the
            // typeof(CoBooleanType) that Serialize recorded for the same key.
            m_IsFail                                    = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)) ;
            // Assigned to the field, not the MakeMan property, so any whitespace stored in the
            // stream survives loading.
            m_strMakeMan                                = info.GetString("MakeMan")                     ;
            m_MakeTime                                  = info.GetDateTime("MakeTime")                  ;
            m_FromMakeTime                              = info.GetDateTime("FromMakeTime")              ;
            m_ToMakeTime                                = info.GetDateTime("ToMakeTime")                ;
            m_strEditMan                                = info.GetString("EditMan")                     ;
            m_EditTime                                  = info.GetDateTime("EditTime")                  ;
            m_FromEditTime                              = info.GetDateTime("FromEditTime")              ;
            m_ToEditTime                                = info.GetDateTime("ToEditTime")                ;
            m_strRemark                                 = info.GetString("Remark")                      ;

            return  ;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info">序列化的信息</param>
        /// <param name="context">数据流的上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each AddValue names its key and declared type, and these names are the contract with
            // Deserialize. SerializationInfo throws if the same name is added twice, so each key
            // may appear only once in this method.
            info.AddValue("FeedbackCode", m_strFeedbackCode, typeof(string))                            ;
            info.AddValue("GuidanceCode", m_strGuidanceCode, typeof(string))                            ;
            // The explicit typeof(CoBooleanType) makes the recorded type match the one Deserialize
            // asks GetValue for.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType))                                    ;
            info.AddValue("MakeMan", m_strMakeMan, typeof(string))                                      ;
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime))                                     ;
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime))                             ;
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime))                                 ;
            info.AddValue("EditMan", m_strEditMan, typeof(string))                                      ;
            info.AddValue("EditTime", m_EditTime, typeof(DateTime))                                     ;
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime))                             ;
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime))                                 ;
            info.AddValue("Remark", m_strRemark, typeof(string))                                        ;

            return ;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="reader">XML解析器</param> 
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML form carries no field names. Each value is its own element written by a
            // separate XmlSerializer, and reading relies solely on position, so these twelve reads
            // must stay in the exact order XmlSerialize writes them. Moving one would load values
            // into the wrong fields or fail on a type mismatch.
            XmlSerializer xs                            ;
            // An XmlSerializer built for string reads the element it would write for a string. The
            // type at each step here must therefore equal the type XmlSerialize used at the same
            // step.
            xs = new XmlSerializer(typeof(string))                  ;
            m_strFeedbackCode                           = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strGuidanceCode                           = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
            // XmlSerializer.Deserialize returns object, so each result is cast to the field's
            // type. The third element must be the CoBooleanType value.
            m_IsFail                                    = (CoBooleanType)xs.Deserialize(reader)          ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strMakeMan                                = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            // The first of six DateTime elements. Make time and its range come before EditMan, and
            // edit time and its range come after it.
            m_MakeTime                                  = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            m_FromMakeTime                              = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            m_ToMakeTime                                = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strEditMan                                = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            m_EditTime                                  = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            m_FromEditTime                              = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            m_ToEditTime                                = (DateTime)xs.Deserialize(reader)                    ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strRemark                                 = (string)xs.Deserialize(reader)                      ;

            return ;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="writer">XML解析器</param> 
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Write order is FeedbackCode, GuidanceCode, IsFail, MakeMan, the three make times,
            // EditMan, the three edit times, then Remark. XmlDeserialize depends on exactly this
            // order.
            XmlSerializer xs                            ;
            // A new serializer is built for each value, always for the declared type of the field
            // being written, so the element it produces is one XmlDeserialize can read with the
            // same type.
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strFeedbackCode)                 ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strGuidanceCode)                 ;
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
            // IsFail is written as a CoBooleanType element, the third in the sequence.
            xs.Serialize(writer, m_IsFail)                          ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strMakeMan)                      ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_MakeTime)                        ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_FromMakeTime)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_ToMakeTime)                      ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strEditMan)                      ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_EditTime)                        ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_FromEditTime)                    ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            xs.Serialize(writer, m_ToEditTime)                      ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strRemark)                       ;

            return ;
        }

        #endregion 序列化

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so it reproduces exactly the fields that
            // constructor assigns. The result is typed object by the override signature, so
            // callers cast it back.
            TBrLessonPlanGuidanceFeedback item = new TBrLessonPlanGuidanceFeedback(this)    ;
            return item                                                     ;
        }

        #region JSON

        /// <summary>
        /// 保存到JSON元素
        /// </summary>
        /// <param name="element">元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The Hashtable keys are the same names used in Serialize. The JsonSet helpers are
            // base-class methods chosen by field type, and each must be paired with the JsonGet
            // helper of the same type in LoadFromJsonElement.
            JsonSetString(element, "FeedbackCode", m_strFeedbackCode) ;
            JsonSetString(element, "GuidanceCode", m_strGuidanceCode) ;
            // IsFail goes through the boolean-type helper, not the string one, so it must be read
            // back with JsonGetBooleanType.
            JsonSetBooleanType(element, "IsFail", m_IsFail) ;
            JsonSetString(element, "MakeMan", m_strMakeMan) ;
            // The six DateTime fields all use JsonSetDateTime, including unset ones still holding
            // DateTime.MinValue.
            JsonSetDateTime(element, "MakeTime", m_MakeTime) ;
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime) ;
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime) ;
            JsonSetString(element, "EditMan", m_strEditMan) ;
            JsonSetDateTime(element, "EditTime", m_EditTime) ;
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime) ;
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime) ;
            JsonSetString(element, "Remark", m_strRemark) ;

            return ;
        }

        /// <summary>
        /// 从JSON元素中加载
        /// </summary>
        /// <param name="element">元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the same twelve keys SaveToJsonElement writes; a key spelled differently here
            // would not find the saved value. Results go straight into fields, so no Trim is
            // applied to loaded strings.
            m_strFeedbackCode                           = JsonGetString(element, "FeedbackCode") ;
            m_strGuidanceCode                           = JsonGetString(element, "GuidanceCode") ;
            // Uses the boolean-type reader to match how SaveToJsonElement stored IsFail.
            m_IsFail                                    = JsonGetBooleanType(element, "IsFail") ;
            m_strMakeMan                                = JsonGetString(element, "MakeMan") ;
            m_MakeTime                                  = JsonGetDateTime(element, "MakeTime") ;
            m_FromMakeTime                              = JsonGetDateTime(element, "FromMakeTime") ;
            m_ToMakeTime                                = JsonGetDateTime(element, "ToMakeTime") ;
            m_strEditMan                                = JsonGetString(element, "EditMan") ;
            m_EditTime                                  = JsonGetDateTime(element, "EditTime") ;
            m_FromEditTime                              = JsonGetDateTime(element, "FromEditTime") ;
            m_ToEditTime                                = JsonGetDateTime(element, "ToEditTime") ;
            m_strRemark                                 = JsonGetString(element, "Remark") ;

            return                                      ;
        }

        #endregion JSON
    }
}
