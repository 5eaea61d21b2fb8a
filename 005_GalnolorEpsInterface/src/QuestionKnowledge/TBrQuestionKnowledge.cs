/*
 * Holds one record linking a question code to a knowledge code, with an IsFail flag, the person
 * and time of creation and of last edit, two pairs of From/To times and a remark. It converts that
 * record to and from three formats by overriding TBoDatum hooks. Binary serialization stores each
 * field under a string key, XML writes the fields as a positional sequence of elements, and JSON
 * goes through the base class's JsonSet and JsonGet helpers on a Hashtable. Each format has a
 * writer and a reader that must agree on the same fields, by key or by order. Clone goes through
 * the copy constructor, and every string setter trims its input.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.QuestionKnowledge
{
    [Serializable]
    public class TBrQuestionKnowledge : TBoDatum
    {
        /// <summary>
        /// The three codes start as empty strings in the parameterless constructor. The public
        /// setters trim them, but values loaded by Deserialize, XmlDeserialize or
        /// LoadFromJsonElement are stored as read, without trimming.
        /// </summary>
        private string m_strLinkCode;		
        private string m_strQuestionCode;		
        private string m_strKnowledgeCode;		
        /// <summary>
        /// An enum-typed flag rather than a bool; an enum field can hold any underlying number,
        /// including values that match no named member.
        /// </summary>
        private CoBooleanType m_IsFail;		
        private string m_strMakeMan;		
        private DateTime m_MakeTime;		
        /// <summary>
        /// These From/To pairs sit beside MakeTime and EditTime and travel through every format.
        /// The parameterless constructor never assigns them, so they hold default(DateTime), which
        /// equals DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;		
        private DateTime m_ToMakeTime;		
        private string m_strEditMan;		
        private DateTime m_EditTime;		
        private DateTime m_FromEditTime;		
        private DateTime m_ToEditTime;		
        private string m_strRemark;		
		
        public TBrQuestionKnowledge()
        {            
            m_strLinkCode = string.Empty;
            m_strQuestionCode = string.Empty;
            m_strKnowledgeCode = string.Empty;
            // Casting -1 stores that raw number in the enum field, and it is then serialized and
            // cloned like any other value.
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        public TBrQuestionKnowledge(TBrQuestionKnowledge reference)
        {
            // When reference is null the constructor returns before copying anything. It does not
            // chain to the parameterless constructor, so the strings stay null rather than empty
            // and IsFail stays at numeric 0, unlike a freshly built object.
            if ((null == reference))
                return;

            // Copies go through the public getters and write the fields directly, so strings are
            // taken as they are without a second Trim. Strings and DateTime values are immutable,
            // so the copy shares nothing that can change under the original.
            m_strLinkCode = reference.LinkCode;            
            m_strQuestionCode = reference.QuestionCode;            
            m_strKnowledgeCode = reference.KnowledgeCode;            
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
        /// Forwards info and context to the TBoDatum serialization constructor and reads no field
        /// of this class itself.
        /// </summary>
        protected TBrQuestionKnowledge(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		
        public string LinkCode
        {
            get
            {
                return m_strLinkCode;
            }
            set
            {				
                // Trim removes leading and trailing whitespace, so " Q01 " is stored as "Q01". A
                // null value throws NullReferenceException here because Trim is called on it; the
                // other string setters behave the same way.
                m_strLinkCode = value.Trim();
            }
        }	
		
        public string QuestionCode
        {
            get
            {
                return m_strQuestionCode;
            }
            set
            {				
                m_strQuestionCode = value.Trim();
            }
        }	
		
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
		
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {				
                // The enum setter stores any value as given, with no trimming or mapping.
                m_IsFail = value;
            }
        }	
		
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {				
                m_strMakeMan = value.Trim();
            }
        }	
		
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {				
                // The DateTime setters store the value exactly as given, including its Kind.
                m_MakeTime = value;
            }
        }	
		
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
		
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {				
                m_EditTime = value;
            }
        }	
		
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
		
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {				
                m_strRemark = value.Trim();
            }
        }
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {			
            // These keys must match the ones written by Serialize. SerializationInfo throws
            // SerializationException when a requested key is absent, so renaming a key on one side
            // alone breaks the reading of stored data.
            m_strLinkCode = info.GetString("LinkCode");			
            m_strQuestionCode = info.GetString("QuestionCode");			
            m_strKnowledgeCode = info.GetString("KnowledgeCode");			
            // GetValue returns object, so the cast restores the enum type that Serialize recorded.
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
        /// <summary>
        /// Writes each field under its property name with its declared type, which gives the
        /// thirteen keys that Deserialize asks for.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("LinkCode", m_strLinkCode, typeof(string));
            info.AddValue("QuestionCode", m_strQuestionCode, typeof(string));
            info.AddValue("KnowledgeCode", m_strKnowledgeCode, typeof(string));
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

        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {            
            XmlSerializer serialize;
            // LinkCode
            serialize = new XmlSerializer(typeof(string));
            m_strLinkCode = (string)(serialize.Deserialize(reader));
            // QuestionCode
            serialize = new XmlSerializer(typeof(string));
            m_strQuestionCode = (string)(serialize.Deserialize(reader));
            // KnowledgeCode
            serialize = new XmlSerializer(typeof(string));
            m_strKnowledgeCode = (string)(serialize.Deserialize(reader));
            // IsFail
            serialize = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)(serialize.Deserialize(reader));
            // MakeMan
            serialize = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)(serialize.Deserialize(reader));
            // MakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            // Each DateTime is read at its fixed place in the sequence. If an element of another
            // type stands at this position, Deserialize throws InvalidOperationException.
            m_MakeTime = (DateTime)(serialize.Deserialize(reader));
            // FromMakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)(serialize.Deserialize(reader));
            // ToMakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)(serialize.Deserialize(reader));
            // EditMan
            serialize = new XmlSerializer(typeof(string));
            m_strEditMan = (string)(serialize.Deserialize(reader));
            // EditTime
            serialize = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)(serialize.Deserialize(reader));
            // FromEditTime
            serialize = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)(serialize.Deserialize(reader));
            // ToEditTime
            serialize = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)(serialize.Deserialize(reader));
            // Remark
            serialize = new XmlSerializer(typeof(string));
            m_strRemark = (string)(serialize.Deserialize(reader));
        }

        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {            
            // Writes thirteen elements in a fixed order, creating one new XmlSerializer per field.
            // A new field must be added at the same position here and in XmlDeserialize.
            XmlSerializer serialize;
            // LinkCode
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strLinkCode);
            // QuestionCode
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strQuestionCode);
            // KnowledgeCode
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strKnowledgeCode);
            // IsFail
            serialize = new XmlSerializer(typeof(CoBooleanType));
            serialize.Serialize(writer, m_IsFail);
            // MakeMan
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strMakeMan);
            // MakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_MakeTime);
            // FromMakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_FromMakeTime);
            // ToMakeTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_ToMakeTime);
            // EditMan
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strEditMan);
            // EditTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_EditTime);
            // FromEditTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_FromEditTime);
            // ToEditTime
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_ToEditTime);
            // Remark
            serialize = new XmlSerializer(typeof(string));
            serialize.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns a new object built by the copy constructor, so a later setter call on the clone
        /// does not change this instance.
        /// </summary>
        public override object Clone()
        {
            return new TBrQuestionKnowledge(this);
        }

        protected override void SaveToJsonElement(Hashtable element)
        {            
            // The keys written here are the same names that Serialize uses and that
            // LoadFromJsonElement reads back. IsFail goes through JsonSetBooleanType rather than
            // the string helper, and the times go through JsonSetDateTime.
            JsonSetString(element, "LinkCode", m_strLinkCode);		            
            JsonSetString(element, "QuestionCode", m_strQuestionCode);		            
            JsonSetString(element, "KnowledgeCode", m_strKnowledgeCode);		            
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

        protected override void LoadFromJsonElement(Hashtable element)
        {            
            // Reads the same thirteen keys that SaveToJsonElement writes. A Hashtable lookup does
            // not depend on order, but each key name must match the one used when saving.
            m_strLinkCode = JsonGetString(element, "LinkCode");		            
            m_strQuestionCode = JsonGetString(element, "QuestionCode");		            
            m_strKnowledgeCode = JsonGetString(element, "KnowledgeCode");		            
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
    }
}
