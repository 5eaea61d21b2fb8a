/*
 * Carries one lexicon entry: two enumerated values (type and state) and four texts. It moves the
 * entry between in-memory copies, binary serialization, XML and a JSON hashtable, each path
 * handling the same six values. The binary and JSON paths match values by key name, while the XML
 * path depends only on the order of writing and reading. Text passed to the property setters is
 * trimmed, but values loaded by constructors or deserializers are kept exactly as read.
 */
namespace Galnolor.EpsInterface.Helper.Lexica
{
    [System.Serializable]
    public class TBrLexica : Galnolor.CoBusiness.TBoDatum
    {
        private Galnolor.CoDatabase.CoEnumerateInteger m_LexicaType;
        private string m_strLemmaSort;
        private string m_strLemmaCode;
        private Galnolor.CoDatabase.CoEnumerateInteger m_LemmaState;
        private string m_strLemmaText;
        private string m_strUniqueNo;

        /// <summary>
        /// Both enumerated values start as Unknown and every text starts as an empty string, so a
        /// new entry holds no null text.
        /// </summary>
        public TBrLexica()
        {
            this.m_LexicaType = Galnolor.CoDatabase.CoEnumerateInteger.Unknown;
            this.m_strLemmaSort = string.Empty;
            this.m_strLemmaCode = string.Empty;
            this.m_LemmaState = Galnolor.CoDatabase.CoEnumerateInteger.Unknown;
            this.m_strLemmaText = string.Empty;
            this.m_strUniqueNo = string.Empty;
        }

        /// <summary>
        /// Values are read through the getters and assigned straight to the fields, so text already
        /// stored is not trimmed a second time.
        /// </summary>
        public TBrLexica(TBrLexica reference)
        {
            if (reference == null)
                return;
            this.m_LexicaType = reference.LexicaType;
            this.m_strLemmaSort = reference.LemmaSort;
            this.m_strLemmaCode = reference.LemmaCode;
            this.m_LemmaState = reference.LemmaState;
            this.m_strLemmaText = reference.LemmaText;
            this.m_strUniqueNo = reference.UniqueNo;
        }

        /// <summary>
        /// Rebuilds an entry from binary data using the keys Serialize writes; GetValue and
        /// GetString throw SerializationException if a key is absent.
        /// </summary>
        protected TBrLexica(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_LexicaType = (Galnolor.CoDatabase.CoEnumerateInteger)info.GetValue("LexicaType", typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_strLemmaSort = info.GetString("LemmaSort");
            this.m_strLemmaCode = info.GetString("LemmaCode");
            this.m_LemmaState = (Galnolor.CoDatabase.CoEnumerateInteger)info.GetValue("LemmaState", typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_strLemmaText = info.GetString("LemmaText");
            this.m_strUniqueNo = info.GetString("UniqueNo");
        }

        public Galnolor.CoDatabase.CoEnumerateInteger LexicaType
        {
            get
            {
                return this.m_LexicaType;
            }
            set
            {
                this.m_LexicaType = value;
            }
        }

        public string LemmaSort
        {
            get
            {
                return this.m_strLemmaSort;
            }
            set
            {
                // Leading and trailing whitespace is removed, so "  A1 " is stored as "A1"; a null
                // value throws NullReferenceException at the Trim call.
                this.m_strLemmaSort = value.Trim();
            }
        }

        public string LemmaCode
        {
            get
            {
                return this.m_strLemmaCode;
            }
            set
            {
                // Trimmed the same way as LemmaSort; null throws.
                this.m_strLemmaCode = value.Trim();
            }
        }

        public Galnolor.CoDatabase.CoEnumerateInteger LemmaState
        {
            get
            {
                return this.m_LemmaState;
            }
            set
            {
                this.m_LemmaState = value;
            }
        }

        public string LemmaText
        {
            get
            {
                return this.m_strLemmaText;
            }
            set
            {
                // Trimmed on assignment like the other texts; null throws.
                this.m_strLemmaText = value.Trim();
            }
        }

        public string UniqueNo
        {
            get
            {
                return this.m_strUniqueNo;
            }
            set
            {
                // Trimmed on assignment; null throws.
                this.m_strUniqueNo = value.Trim();
            }
        }

        /// <summary>
        /// Overrides the base hook to read the same six keys as the serialization constructor,
        /// assigning the values without trimming.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.m_LexicaType = (Galnolor.CoDatabase.CoEnumerateInteger)info.GetValue("LexicaType", typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_strLemmaSort = info.GetString("LemmaSort");
            this.m_strLemmaCode = info.GetString("LemmaCode");
            this.m_LemmaState = (Galnolor.CoDatabase.CoEnumerateInteger)info.GetValue("LemmaState", typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_strLemmaText = info.GetString("LemmaText");
            this.m_strUniqueNo = info.GetString("UniqueNo");
        }

        /// <summary>
        /// Each value goes under a fixed key with its declared type. Renaming a key here needs the
        /// same change in the serialization constructor and in Deserialize, or saved data no longer
        /// loads.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("LexicaType", (object)this.m_LexicaType, typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            info.AddValue("LemmaSort", (object)this.m_strLemmaSort, typeof(string));
            info.AddValue("LemmaCode", (object)this.m_strLemmaCode, typeof(string));
            info.AddValue("LemmaState", (object)this.m_LemmaState, typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            info.AddValue("LemmaText", (object)this.m_strLemmaText, typeof(string));
            info.AddValue("UniqueNo", (object)this.m_strUniqueNo, typeof(string));
        }

        /// <summary>
        /// Reads six values by position in this sequence: type, sort, code, state, text, number. It
        /// must match XmlSerialize step by step, because if an enumerated value is read where a
        /// string was written, deserialization fails.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // A fresh XmlSerializer is built for each value; only the enumerated type and string
            // are ever used.
            System.Xml.Serialization.XmlSerializer serializer1 = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_LexicaType = (Galnolor.CoDatabase.CoEnumerateInteger)serializer1.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            this.m_strLemmaSort = (string)serializer2.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            this.m_strLemmaCode = (string)serializer3.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            this.m_LemmaState = (Galnolor.CoDatabase.CoEnumerateInteger)serializer4.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializer5 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            this.m_strLemmaText = (string)serializer5.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializer6 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            this.m_strUniqueNo = (string)serializer6.Deserialize(reader);
        }

        /// <summary>
        /// Writes the six values as consecutive XML fragments in the sequence XmlDeserialize reads
        /// them; reordering here without changing the reader puts values in the wrong fields or
        /// makes reading fail.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer1 = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            serializer1.Serialize(writer, (object)this.m_LexicaType);
            System.Xml.Serialization.XmlSerializer serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer2.Serialize(writer, (object)this.m_strLemmaSort);
            System.Xml.Serialization.XmlSerializer serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer3.Serialize(writer, (object)this.m_strLemmaCode);
            System.Xml.Serialization.XmlSerializer serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoEnumerateInteger));
            serializer4.Serialize(writer, (object)this.m_LemmaState);
            System.Xml.Serialization.XmlSerializer serializer5 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer5.Serialize(writer, (object)this.m_strLemmaText);
            System.Xml.Serialization.XmlSerializer serializer6 = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer6.Serialize(writer, (object)this.m_strUniqueNo);
        }

        /// <summary>
        /// Returns a separate entry made by the copying constructor; a later setter call on one
        /// copy does not change the other.
        /// </summary>
        public override object Clone()
        {
            return (object)new TBrLexica(this);
        }

        /// <summary>
        /// Enumerated values go through JsonSetEnumerateInteger and texts through JsonSetString,
        /// under the same key names the binary path uses.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            this.JsonSetEnumerateInteger(element, "LexicaType", this.m_LexicaType);
            this.JsonSetString(element, "LemmaSort", this.m_strLemmaSort);
            this.JsonSetString(element, "LemmaCode", this.m_strLemmaCode);
            this.JsonSetEnumerateInteger(element, "LemmaState", this.m_LemmaState);
            this.JsonSetString(element, "LemmaText", this.m_strLemmaText);
            this.JsonSetString(element, "UniqueNo", this.m_strUniqueNo);
        }

        /// <summary>
        /// Reads back the keys SaveToJsonElement writes, assigning the fields directly so the
        /// trimming setters are bypassed.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            this.m_LexicaType = this.JsonGetEnumerateInteger(element, "LexicaType");
            this.m_strLemmaSort = this.JsonGetString(element, "LemmaSort");
            this.m_strLemmaCode = this.JsonGetString(element, "LemmaCode");
            this.m_LemmaState = this.JsonGetEnumerateInteger(element, "LemmaState");
            this.m_strLemmaText = this.JsonGetString(element, "LemmaText");
            this.m_strUniqueNo = this.JsonGetString(element, "UniqueNo");
        }
    }
}
