/*
 * Holds one lesson-type record as a TBoDatum with sixteen fields: codes and a name, a term code, a
 * subject code, a sort order, two status flags, and make and edit audit times. It can start them
 * blank, copy them from another instance, and write and read them in three formats:
 * SerializationInfo pairs keyed by name, a sequence of XML elements matched only by position, and
 * a Hashtable of JSON properties. Each write method must stay in step with its read method. String
 * properties trim on set, while every read method assigns fields directly. Clone goes through the
 * copy constructor, so a new field has to be added there and to all six read and write methods.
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


namespace Galnolor.EpsInterface.LessonType
{
    /// <summary>
    /// 课程类型（T_BR_LessonType）
    /// </summary>
    [Serializable]
    public class TBrLessonType : TBoDatum
    {
        /// <summary>
        /// Like the other fields, this is assigned directly by the read methods and the copy
        /// constructor, so it holds null if a source held null, even though the setter never stores
        /// null.
        /// </summary>
        private string                  m_strLessonTypeCode                     ;    // 课程类型编码
        private string                  m_strLessonTypeName                     ;    // 课程类型名称
        /// <summary>
        /// Typed as CoEnumerateInteger rather than int, so a new record can say Unknown instead of
        /// a term number.
        /// </summary>
        private CoEnumerateInteger      m_TermCode                              ;    // 学期代码（见CoDatabase.CoEnumerateInteger）
        private string                  m_strSubjectCode                        ;    // 学科代码
        /// <summary>
        /// Starts at int.MinValue rather than 0, so an unset order is distinguishable from an order
        /// of 0. As a number, int.MinValue is below every other int, so an ascending comparison
        /// puts unset records first.
        /// </summary>
        private int                     m_nSortOrder                            ;    // 排序（月考等从时间节点获取）
        /// <summary>
        /// Deletion and stopping are tracked as two separate CoBooleanType flags; nothing in this
        /// class ties one to the other.
        /// </summary>
        private CoBooleanType           m_IsDelete                              ;    // 已删
        private CoBooleanType           m_IsFail                                ;    // 已停
        private string                  m_strMakeMan                            ;    // 造册人
        private DateTime                m_MakeTime                              ;    // 造册时间
        /// <summary>
        /// The From/To pairs are not set in the default constructor and keep default(DateTime),
        /// which equals DateTime.MinValue, the same value MakeTime and EditTime start with.
        /// </summary>
        private DateTime                m_FromMakeTime                          ;    // 自该时间始
        private DateTime                m_ToMakeTime                            ;    // 至该时间止
        private string                  m_strEditMan                            ;    // 编辑人
        private DateTime                m_EditTime                              ;    // 编辑时间
        private DateTime                m_FromEditTime                          ;    // 自该时间始
        private DateTime                m_ToEditTime                            ;    // 至该时间止
        private string                  m_strRemark                             ;    // 备注

        /// <summary>
        /// 课程类型
        /// </summary>
        public TBrLessonType()
        {
            // Strings start as string.Empty rather than null, so a fresh record's strings can be
            // used without a null check.
            m_strLessonTypeCode                         = string.Empty                                  ;
            m_strLessonTypeName                         = string.Empty                                  ;
            // Unknown marks a term that has not been set.
            m_TermCode                                  = CoEnumerateInteger.Unknown                    ;
            m_strSubjectCode                            = string.Empty                                  ;
            // int.MinValue is the unset value for SortOrder. The XML and JSON writers carry it
            // like any other number, for example as -2147483648.
            m_nSortOrder                                = int.MinValue                                  ;
            // Both flags start at Unknown, so a new record is neither deleted nor kept until one
            // is set explicitly.
            m_IsDelete                                  = CoBooleanType.Unknown                         ;
            m_IsFail                                    = CoBooleanType.Unknown                         ;

            m_strMakeMan                                = string.Empty                                  ;
            m_MakeTime                                  = DateTime.MinValue                             ;

            m_strEditMan                                = string.Empty                                  ;
            // DateTime.MinValue is the unset value; FromEditTime and ToEditTime get the same value
            // as their implicit default.
            m_EditTime                                  = DateTime.MinValue                             ;

            m_strRemark                                 = string.Empty                                  ;

            return                                                                                      ;
        }

        /// <summary>
        /// 课程类型
        /// </summary>
        /// <param name="reference">引用</param>
        public TBrLessonType(TBrLessonType reference)
        {
            // A null reference returns at once, leaving CLR defaults. That gives null strings,
            // SortOrder 0 and the default of each Co type, not the empty strings, int.MinValue and
            // Unknown that the parameterless constructor sets.
            if (reference == null) return                                                               ;

            // Values come through the source's getters straight into the fields, so no Trim runs
            // and null strings are carried over. Only fields declared here are assigned;
            // TBoDatum's own state comes from its parameterless constructor, which runs implicitly
            // first.
            m_strLessonTypeCode                         = reference.LessonTypeCode                      ;
            m_strLessonTypeName                         = reference.LessonTypeName                      ;
            m_TermCode                                  = reference.TermCode                            ;
            m_strSubjectCode                            = reference.SubjectCode                         ;
            // SortOrder is copied as is, including int.MinValue when the source never set it.
            m_nSortOrder                                = reference.SortOrder                           ;
            m_IsDelete                                  = reference.IsDelete                            ;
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
        protected TBrLessonType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// 课程类型编码
        /// </summary>
        public string                   LessonTypeCode
        {
            get { return m_strLessonTypeCode    ; }
            // Trim removes leading and trailing white space, so " LT01 " is stored as "LT01".
            // Calling Trim on null throws NullReferenceException, so this setter cannot clear the
            // code to null.
            set { m_strLessonTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 课程类型名称
        /// </summary>
        public string                   LessonTypeName
        {
            get { return m_strLessonTypeName    ; }
            // Trimmed on set; inner spaces in a name are kept.
            set { m_strLessonTypeName = value.Trim(); }
        }

        /// <summary>
        /// 学期代码（见CoDatabase.CoEnumerateInteger）
        /// </summary>
        public CoEnumerateInteger       TermCode
        {
            get { return m_TermCode             ; }
            // Stored without checking that the value is a known term.
            set { m_TermCode              = value   ; }
        }

        /// <summary>
        /// 学科代码
        /// </summary>
        public string                   SubjectCode
        {
            get { return m_strSubjectCode       ; }
            // Trimmed on set like the other codes; null throws.
            set { m_strSubjectCode = value.Trim(); }
        }

        /// <summary>
        /// 排序（月考等从时间节点获取）
        /// </summary>
        public int                      SortOrder
        {
            get { return m_nSortOrder           ; }
            // Stored unchanged, with no range check. Setting int.MinValue makes the record look
            // unset again.
            set { m_nSortOrder            = value   ; }
        }

        /// <summary>
        /// 已删
        /// </summary>
        public CoBooleanType            IsDelete
        {
            get { return m_IsDelete             ; }
            // Stored without any check against IsFail.
            set { m_IsDelete              = value   ; }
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
            // Trimmed on set, so a blank value such as "   " becomes string.Empty.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 造册时间
        /// </summary>
        public DateTime                 MakeTime
        {
            get { return m_MakeTime             ; }
            // Stored unchanged; DateTime.MinValue means unset.
            set { m_MakeTime              = value   ; }
        }

        /// <summary>
        /// 自该时间始
        /// </summary>
        public DateTime                 FromMakeTime
        {
            get { return m_FromMakeTime         ; }
            // Not compared with ToMakeTime, so the pair can be stored in either order.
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
            // Trimmed on set like MakeMan.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime                 EditTime
        {
            get { return m_EditTime             ; }
            // Stored unchanged; DateTime.MinValue means unset.
            set { m_EditTime              = value   ; }
        }

        /// <summary>
        /// 自该时间始
        /// </summary>
        public DateTime                 FromEditTime
        {
            get { return m_FromEditTime         ; }
            // Not compared with ToEditTime.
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
            // Trimmed on set, keeping inner line breaks and spaces.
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
            // Key names must match Serialize exactly. SerializationInfo throws
            // SerializationException for a missing name, so a payload lacking any of the sixteen
            // keys fails to load. Values go into fields directly, bypassing the trimming setters.
            m_strLessonTypeCode                         = info.GetString("LessonTypeCode")              ;
            m_strLessonTypeName                         = info.GetString("LessonTypeName")              ;
            // GetValue returns object; the cast and the type argument match the
            // typeof(CoEnumerateInteger) recorded by Serialize.
            m_TermCode                                  = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger)) ;
            m_strSubjectCode                            = info.GetString("SubjectCode")                 ;
            // GetInt32 reads the int written with typeof(int), including int.MinValue for an unset
            // order.
            m_nSortOrder                                = info.GetInt32("SortOrder")                    ;
            // Both flags are read with the CoBooleanType type that Serialize recorded for them.
            m_IsDelete                                  = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType)) ;
            m_IsFail                                    = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)) ;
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
            // Each AddValue names a key that Deserialize asks for. SerializationInfo throws on a
            // repeated name, so each key may be added once only.
            info.AddValue("LessonTypeCode", m_strLessonTypeCode, typeof(string))                        ;
            info.AddValue("LessonTypeName", m_strLessonTypeName, typeof(string))                        ;
            // The explicit CoEnumerateInteger type matches the GetValue call in Deserialize.
            info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger))                           ;
            info.AddValue("SubjectCode", m_strSubjectCode, typeof(string))                              ;
            // Written as an int; Deserialize reads it back with GetInt32.
            info.AddValue("SortOrder", m_nSortOrder, typeof(int))                                       ;
            // The flags are written with typeof(CoBooleanType) so their recorded type matches
            // Deserialize.
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType))                                ;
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
            // The XML form carries no field names. Each element is matched to a field only by its
            // position, so these sixteen reads must follow exactly the order XmlSerialize writes.
            // A moved line would put values into the wrong fields or fail when the element type
            // does not match.
            XmlSerializer xs                            ;
            // Each step builds an XmlSerializer for the type of the field it fills, and that must
            // equal the type XmlSerialize used at the same step.
            xs = new XmlSerializer(typeof(string))                  ;
            m_strLessonTypeCode                         = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strLessonTypeName                         = (string)xs.Deserialize(reader)                      ;
            // The third element is the term code, read with a CoEnumerateInteger serializer and
            // cast from object.
            xs = new XmlSerializer(typeof(CoEnumerateInteger))  ;
            m_TermCode                                  = (CoEnumerateInteger)xs.Deserialize(reader)     ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strSubjectCode                            = (string)xs.Deserialize(reader)                      ;
            // The fifth element is SortOrder, read as an int.
            xs = new XmlSerializer(typeof(int))                     ;
            m_nSortOrder                                = (int)xs.Deserialize(reader)                           ;
            // IsDelete comes before IsFail here and in XmlSerialize; swapping only one side would
            // swap the two flags silently, since both have the same type.
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
            m_IsDelete                                  = (CoBooleanType)xs.Deserialize(reader)          ;
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
            m_IsFail                                    = (CoBooleanType)xs.Deserialize(reader)          ;
            xs = new XmlSerializer(typeof(string))                  ;
            m_strMakeMan                                = (string)xs.Deserialize(reader)                      ;
            xs = new XmlSerializer(typeof(DateTime))                ;
            // Six DateTime elements follow: make time and its range before EditMan, and edit time
            // and its range after it. Like-typed neighbours cannot catch a reordering.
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
            // Write order is LessonTypeCode, LessonTypeName, TermCode, SubjectCode, SortOrder,
            // IsDelete, IsFail, MakeMan, the three make times, EditMan, the three edit times, and
            // Remark. XmlDeserialize depends on exactly this order.
            XmlSerializer xs                            ;
            // A new serializer is built for each value, using the declared type of the field being
            // written.
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strLessonTypeCode)               ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strLessonTypeName)               ;
            // TermCode is written with a CoEnumerateInteger serializer so XmlDeserialize can read
            // it with the same type at step three.
            xs = new XmlSerializer(typeof(CoEnumerateInteger))  ;
            xs.Serialize(writer, m_TermCode)                        ;
            xs = new XmlSerializer(typeof(string))                  ;
            xs.Serialize(writer, m_strSubjectCode)                  ;
            // SortOrder is written as an int element, including int.MinValue when unset.
            xs = new XmlSerializer(typeof(int))                     ;
            xs.Serialize(writer, m_nSortOrder)                      ;
            // The two CoBooleanType flags are written in the order IsDelete, then IsFail.
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
            xs.Serialize(writer, m_IsDelete)                        ;
            xs = new XmlSerializer(typeof(CoBooleanType))       ;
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
            // Clone delegates to the copy constructor, so it reproduces exactly the sixteen fields
            // that constructor assigns. It returns object per the override signature.
            TBrLessonType item = new TBrLessonType(this)                    ;
            return item                                                     ;
        }

        #region JSON

        /// <summary>
        /// 保存到JSON元素
        /// </summary>
        /// <param name="element">元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The Hashtable keys are the same names used in Serialize. Each base-class JsonSet
            // helper is chosen by field type and must pair with the JsonGet helper of the same
            // type on load.
            JsonSetString(element, "LessonTypeCode", m_strLessonTypeCode) ;
            JsonSetString(element, "LessonTypeName", m_strLessonTypeName) ;
            // The term code uses the enumerate-integer helper, matched by JsonGetEnumerateInteger
            // in LoadFromJsonElement.
            JsonSetEnumerateInteger(element, "TermCode", m_TermCode) ;
            JsonSetString(element, "SubjectCode", m_strSubjectCode) ;
            // SortOrder goes through the integer helper, so an unset order is saved as
            // int.MinValue like any other value.
            JsonSetInteger(element, "SortOrder", m_nSortOrder) ;
            // Both status flags use the boolean-type helper.
            JsonSetBooleanType(element, "IsDelete", m_IsDelete) ;
            JsonSetBooleanType(element, "IsFail", m_IsFail) ;
            JsonSetString(element, "MakeMan", m_strMakeMan) ;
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
            // Reads the same sixteen keys SaveToJsonElement writes; a key spelled differently here
            // would not find its value. Results go straight into fields, so no Trim is applied to
            // loaded strings.
            m_strLessonTypeCode                         = JsonGetString(element, "LessonTypeCode") ;
            m_strLessonTypeName                         = JsonGetString(element, "LessonTypeName") ;
            // Read with the enumerate-integer helper to match how TermCode was saved.
            m_TermCode                                  = JsonGetEnumerateInteger(element, "TermCode") ;
            m_strSubjectCode                            = JsonGetString(element, "SubjectCode") ;
            // Read with the integer helper, matching JsonSetInteger on save.
            m_nSortOrder                                = JsonGetInteger(element, "SortOrder") ;
            // Read with the boolean-type helper, matching how both flags were saved.
            m_IsDelete                                  = JsonGetBooleanType(element, "IsDelete") ;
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
