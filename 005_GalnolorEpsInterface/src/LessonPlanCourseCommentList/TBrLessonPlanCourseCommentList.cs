/*
 * Carries one comment entry as a data object with seventeen fields: list and comment codes, the
 * comment text and its author, a fail flag of type CoBooleanType, creator and editor names, a
 * remark, and, for each of the comment, make and edit times, a single value plus a From/To pair.
 * It overrides members of TBoDatum so that these fields move through three formats: keyed
 * SerializationInfo entries, a positional XML sequence and a Hashtable for JSON. Each format pairs
 * a writer with a reader that must agree on key names or, for XML, on exact order. String
 * properties trim on set, while every restore path and the copy constructor assign fields
 * directly, so trimming happens only through the setters.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
    /// <summary>
    /// Marked serializable so runtime formatters accept instances; the From/To pairs are carried
    /// through every format and copy like any other field.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanCourseCommentList : TBoDatum
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanCourseCommentList()
            {
            // Every string starts empty and every single time at DateTime.MinValue; the From/To
            // fields are not set here and keep default(DateTime), which equals DateTime.MinValue,
            // so all nine times begin equal.
            m_strListCode = string.Empty;
            m_strCommentCode = string.Empty;
            m_strCommentContent = string.Empty;
            m_strCommentMan = string.Empty;
            m_CommentTime = System.DateTime.MinValue;
            // IsFail starts as CoBooleanType.Unknown rather than being left at the enum's zero
            // value.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = System.DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = System.DateTime.MinValue;
            m_strRemark = string.Empty;
            }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public TBrLessonPlanCourseCommentList(TBrLessonPlanCourseCommentList reference)
            {
            // A null reference returns here without chaining to the default constructor, so
            // strings stay null instead of empty and IsFail holds the enum's zero value, which is
            // not necessarily Unknown.
            if(reference==null)
                return;
            // Values are read through the public getters and written straight to fields, so no
            // Trim runs; strings are immutable and the other fields are value types, so the copy
            // shares no mutable state with reference.
            m_strListCode = reference.ListCode;
            m_strCommentCode = reference.CommentCode;
            m_strCommentContent = reference.CommentContent;
            m_strCommentMan = reference.CommentMan;
            m_CommentTime = reference.CommentTime;
            // The From/To fields are copied as well, unlike in the default constructor, which
            // leaves them at their default.
            m_FromCommentTime = reference.FromCommentTime;
            m_ToCommentTime = reference.ToCommentTime;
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
        /// 反向序列化构造函数
        /// </summary>
        protected TBrLessonPlanCourseCommentList(SerializationInfo info, StreamingContext context):base(info,context)
            {
            }

        /// <summary>
        /// 名单编号
        /// </summary>
        public string ListCode
            {
            get{return m_strListCode;}
            // Trim removes leading and trailing white space, so "  A01 " is stored as "A01";
            // assigning null throws NullReferenceException because Trim is called on it. The other
            // string setters behave the same way.
            set{m_strListCode = value.Trim();}
            }

        /// <summary>
        /// 评价编号
        /// </summary>
        public string CommentCode
            {
            get{return m_strCommentCode;}
            set{m_strCommentCode = value.Trim();}
            }

        /// <summary>
        /// 评价内容
        /// </summary>
        public string CommentContent
            {
            get{return m_strCommentContent;}
            set{m_strCommentContent = value.Trim();}
            }

        /// <summary>
        /// 评价人
        /// </summary>
        public string CommentMan
            {
            get{return m_strCommentMan;}
            set{m_strCommentMan = value.Trim();}
            }

        /// <summary>
        /// 评价时间
        /// </summary>
        public System.DateTime CommentTime
            {
            get{return m_CommentTime;}
            // Date setters store the value as given with no range check, so nothing stops a From
            // time from being later than its To time.
            set{m_CommentTime = value;}
            }

        /// <summary>
        /// 评价起始时间
        /// </summary>
        public System.DateTime FromCommentTime
            {
            get{return m_FromCommentTime;}
            // FromCommentTime and ToCommentTime are separate fields beside CommentTime; no code in
            // this type links them to CommentTime or to each other.
            set{m_FromCommentTime = value;}
            }

        /// <summary>
        /// 评价结束时间
        /// </summary>
        public System.DateTime ToCommentTime
            {
            get{return m_ToCommentTime;}
            set{m_ToCommentTime = value;}
            }

        /// <summary>
        /// 是否不合格
        /// </summary>
        public CoBooleanType IsFail
            {
            get{return m_IsFail;}
            // Any CoBooleanType value is stored unchanged, including Unknown.
            set{m_IsFail = value;}
            }

        /// <summary>
        /// 创建人
        /// </summary>
        public string MakeMan
            {
            get{return m_strMakeMan;}
            set{m_strMakeMan = value.Trim();}
            }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime MakeTime
            {
            get{return m_MakeTime;}
            set{m_MakeTime = value;}
            }

        /// <summary>
        /// 创建起始时间
        /// </summary>
        public System.DateTime FromMakeTime
            {
            get{return m_FromMakeTime;}
            set{m_FromMakeTime = value;}
            }

        /// <summary>
        /// 创建结束时间
        /// </summary>
        public System.DateTime ToMakeTime
            {
            get{return m_ToMakeTime;}
            set{m_ToMakeTime = value;}
            }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
            {
            get{return m_strEditMan;}
            set{m_strEditMan = value.Trim();}
            }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public System.DateTime EditTime
            {
            get{return m_EditTime;}
            set{m_EditTime = value;}
            }

        /// <summary>
        /// 编辑起始时间
        /// </summary>
        public System.DateTime FromEditTime
            {
            get{return m_FromEditTime;}
            set{m_FromEditTime = value;}
            }

        /// <summary>
        /// 编辑结束时间
        /// </summary>
        public System.DateTime ToEditTime
            {
            get{return m_ToEditTime;}
            set{m_ToEditTime = value;}
            }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
            {
            get{return m_strRemark;}
            // As with the other string properties, trimming applies only here and not when fields
            // are restored from serialized, XML or JSON data.
            set{m_strRemark = value.Trim();}
            }

        /// <summary>
        /// 反序列化
        /// </summary>	
        /// <param name="info">对象信息</param>
        /// <param name="context">环境</param>
        protected override void Deserialize(SerializationInfo info,StreamingContext context)
            {
            // Each field is fetched by the key Serialize stored it under; lookups are by name, so
            // the order does not matter, but a key renamed on only one side makes
            // SerializationInfo throw SerializationException for the missing name. Fields are
            // assigned directly, bypassing the trimming setters.
            m_strListCode=info.GetString("ListCode");
            m_strCommentCode=info.GetString("CommentCode");
            m_strCommentContent=info.GetString("CommentContent");
            m_strCommentMan=info.GetString("CommentMan");
            m_CommentTime=info.GetDateTime("CommentTime");
            m_FromCommentTime=info.GetDateTime("FromCommentTime");
            m_ToCommentTime=info.GetDateTime("ToCommentTime");
            // IsFail is read with GetValue and a cast because SerializationInfo has no typed
            // getter for this enum; the requested type matches the one given to AddValue in
            // Serialize.
            m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
            m_strMakeMan=info.GetString("MakeMan");
            m_MakeTime=info.GetDateTime("MakeTime");
            m_FromMakeTime=info.GetDateTime("FromMakeTime");
            m_ToMakeTime=info.GetDateTime("ToMakeTime");
            m_strEditMan=info.GetString("EditMan");
            m_EditTime=info.GetDateTime("EditTime");
            m_FromEditTime=info.GetDateTime("FromEditTime");
            m_ToEditTime=info.GetDateTime("ToEditTime");
            m_strRemark=info.GetString("Remark");
            }

        /// <summary>
        /// 序列化
        /// </summary>	
        /// <param name="info">对象信息</param>
        /// <param name="context">环境</param>
        protected override void Serialize(SerializationInfo info,StreamingContext context)
            {
            // Each key must be unique within info, because AddValue throws SerializationException
            // for a name already added, so a new field needs a new key here and a matching Get
            // call in Deserialize.
            info.AddValue("ListCode",m_strListCode,typeof(string));
            info.AddValue("CommentCode",m_strCommentCode,typeof(string));
            info.AddValue("CommentContent",m_strCommentContent,typeof(string));
            info.AddValue("CommentMan",m_strCommentMan,typeof(string));
            info.AddValue("CommentTime",m_CommentTime,typeof(System.DateTime));
            info.AddValue("FromCommentTime",m_FromCommentTime,typeof(System.DateTime));
            info.AddValue("ToCommentTime",m_ToCommentTime,typeof(System.DateTime));
            info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan,typeof(string));
            info.AddValue("MakeTime",m_MakeTime,typeof(System.DateTime));
            info.AddValue("FromMakeTime",m_FromMakeTime,typeof(System.DateTime));
            info.AddValue("ToMakeTime",m_ToMakeTime,typeof(System.DateTime));
            info.AddValue("EditMan",m_strEditMan,typeof(string));
            info.AddValue("EditTime",m_EditTime,typeof(System.DateTime));
            info.AddValue("FromEditTime",m_FromEditTime,typeof(System.DateTime));
            info.AddValue("ToEditTime",m_ToEditTime,typeof(System.DateTime));
            info.AddValue("Remark",m_strRemark,typeof(string));
            }

        /// <summary>
        /// XML反序列化
        /// </summary>	
        /// <param name="reader">XML读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
            {
            // Unlike the keyed form, the XML form carries no field names: each value is read as
            // the next element from reader. The seventeen reads must therefore follow exactly the
            // order in which XmlSerialize writes them, or a reordered or inserted field shifts
            // every later value or makes Deserialize fail on an element of the wrong type.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strListCode=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCommentCode=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCommentContent=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCommentMan=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_CommentTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromCommentTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToCommentTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The flag is read with a serializer built for CoBooleanType, matching the one
            // XmlSerialize uses to write it.
            m_IsFail=(CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan=(string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_EditTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime=(System.DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark=(string)serializer.Deserialize(reader);
            }

        /// <summary>
        /// XML序列化
        /// </summary>	
        /// <param name="writer">XML写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
            {
            // Each value is written as its own element by a serializer built for its type, with a
            // new serializer per value. The sequence (codes, content and commenter, the three
            // comment times, the flag, maker and make times, editor and edit times, remark) is the
            // contract XmlDeserialize reads back.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strListCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strCommentCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strCommentContent);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strCommentMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_CommentTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromCommentTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToCommentTime);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer,m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strMakeMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_MakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromMakeTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strEditMan);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_EditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromEditTime);
            serializer = new XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRemark);
            }

        /// <summary>
        /// 拷贝
        /// </summary>	
        /// <returns>拷贝后的对象</returns>
        public override Object Clone()
            {
            // Clone goes through the copy constructor, so it returns a separate object holding all
            // seventeen fields, including the From/To pairs, with stored values copied as they are
            // and not trimmed again.
            return new TBrLessonPlanCourseCommentList(this);
            }

        /// <summary>
        /// 保存到Json数据
        /// </summary>
        /// <param name="element">哈希表对象</param>
        protected override void SaveToJsonElement(Hashtable element)
            {
            // The keys are the same names that Serialize uses, so the JSON and SerializationInfo
            // forms share field names; the helper is chosen by field type, with IsFail going
            // through JsonSetBooleanType.
            JsonSetString(element,"ListCode",m_strListCode);
            JsonSetString(element,"CommentCode",m_strCommentCode);
            JsonSetString(element,"CommentContent",m_strCommentContent);
            JsonSetString(element,"CommentMan",m_strCommentMan);
            JsonSetDateTime(element,"CommentTime",m_CommentTime);
            JsonSetDateTime(element,"FromCommentTime",m_FromCommentTime);
            JsonSetDateTime(element,"ToCommentTime",m_ToCommentTime);
            JsonSetBooleanType(element,"IsFail",m_IsFail);
            JsonSetString(element,"MakeMan",m_strMakeMan);
            JsonSetDateTime(element,"MakeTime",m_MakeTime);
            JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
            JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
            JsonSetString(element,"EditMan",m_strEditMan);
            JsonSetDateTime(element,"EditTime",m_EditTime);
            JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
            JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
            JsonSetString(element,"Remark",m_strRemark);
            }

        /// <summary>
        /// 从Json数据加载
        /// </summary>
        /// <param name="element">哈希表对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
            {
            // Each key written by SaveToJsonElement is read back with the helper for the same
            // type, and values land directly in fields, skipping the trimming setters.
            m_strListCode=JsonGetString(element,"ListCode");
            m_strCommentCode=JsonGetString(element,"CommentCode");
            m_strCommentContent=JsonGetString(element,"CommentContent");
            m_strCommentMan=JsonGetString(element,"CommentMan");
            m_CommentTime=JsonGetDateTime(element,"CommentTime");
            m_FromCommentTime=JsonGetDateTime(element,"FromCommentTime");
            m_ToCommentTime=JsonGetDateTime(element,"ToCommentTime");
            m_IsFail=JsonGetBooleanType(element,"IsFail");
            m_strMakeMan=JsonGetString(element,"MakeMan");
            m_MakeTime=JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan=JsonGetString(element,"EditMan");
            m_EditTime=JsonGetDateTime(element,"EditTime");
            m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
            m_strRemark=JsonGetString(element,"Remark");
            }

        #region 数据域
        /// <summary>
        /// Backing fields for the properties. The copy constructor and every serialize, restore and
        /// JSON method list all seventeen, so a new field has to be added to each of them and, for
        /// a default value, to the default constructor.
        /// </summary>
        private string m_strListCode;
        private string m_strCommentCode;
        private string m_strCommentContent;
        private string m_strCommentMan;
        private System.DateTime m_CommentTime;
        /// <summary>
        /// From/To fields sit next to each single time value for the comment, make and edit times;
        /// only their getters, setters and the copy, serialization and JSON methods touch them.
        /// </summary>
        private System.DateTime m_FromCommentTime;
        private System.DateTime m_ToCommentTime;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private System.DateTime m_MakeTime;
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;
        private System.DateTime m_EditTime;
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;
        #endregion
    }
}
