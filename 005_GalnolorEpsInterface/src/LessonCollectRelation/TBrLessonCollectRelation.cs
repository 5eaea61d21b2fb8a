/*
 * Holds one lesson relation record as a serializable data object derived from TBoDatum. The record
 * has string codes, teaching times, a CoBooleanType flag, and maker and editor stamps. It converts
 * that record through four channels: keyed SerializationInfo pairs, positional XML written with
 * XmlSerializer, a Hashtable for JSON, and a copy constructor that Clone uses. String setters trim
 * their input, while DateTime setters store values as given. The From/To fields beside each of the
 * four times are carried through every channel, but nothing here compares them. Each write method
 * forms a contract with its read counterpart through key names or element order, so both halves of
 * a pair must change together.
 */
namespace Galnolor.EpsInterface.LessonCollectRelation
{
    [System.Serializable]
    public class TBrLessonCollectRelation : Galnolor.CoBusiness.TBoDatum
    {
        private string m_strLpcCoreID;
        private string m_strLpcCode;
        private string m_strClassRecordCode;
        /// <summary>
        /// Like every single time field, this is DateTime.MinValue when unset: the parameterless
        /// constructor assigns that value, and it is also default(DateTime).
        /// </summary>
        private System.DateTime m_TeachStartTime;
        /// <summary>
        /// Lower bound paired with m_ToTeachStartTime. Constructors do not assign these From/To
        /// pairs, but as DateTime fields they still start at DateTime.MinValue.
        /// </summary>
        private System.DateTime m_FromTeachStartTime;
        private System.DateTime m_ToTeachStartTime;
        private System.DateTime m_TeachEndTime;
        private System.DateTime m_FromTeachEndTime;
        private System.DateTime m_ToTeachEndTime;
        private string m_strClassRoomCode;
        /// <summary>
        /// Three-state flag that the parameterless constructor sets to CoBooleanType.Unknown rather
        /// than a yes or no value.
        /// </summary>
        private Galnolor.CoDatabase.CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private System.DateTime m_MakeTime;
        private System.DateTime m_FromMakeTime;
        private System.DateTime m_ToMakeTime;
        private string m_strEditMan;
        private System.DateTime m_EditTime;
        private System.DateTime m_FromEditTime;
        private System.DateTime m_ToEditTime;
        private string m_strRemark;

        /// <summary>
        /// Gives every string string.Empty and every single time DateTime.MinValue, so the string
        /// getters return no null after this constructor. The From/To fields are skipped because
        /// their default is already MinValue.
        /// </summary>
        public TBrLessonCollectRelation()
        {
            m_strLpcCoreID = string.Empty;
            m_strLpcCode = string.Empty;
            m_strClassRecordCode = string.Empty;
            m_TeachStartTime = System.DateTime.MinValue;
            m_TeachEndTime = System.DateTime.MinValue;
            m_strClassRoomCode = string.Empty;
            m_IsFail = Galnolor.CoDatabase.CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = System.DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = System.DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all twenty fields from another instance. Clone builds its result through this
        /// constructor.
        /// </summary>
        public TBrLessonCollectRelation(TBrLessonCollectRelation reference)
        {
            // With a null argument the object keeps raw field defaults, so its strings stay null,
            // unlike after the parameterless constructor. Callers reading such an object must
            // expect null strings and a default IsFail rather than Unknown.
            if (reference == null) return;

            // Values are read through the public getters, which return the fields unchanged, so
            // the copy matches the source exactly and no trimming is applied again.
            m_strLpcCoreID = reference.LpcCoreID;
            m_strLpcCode = reference.LpcCode;
            m_strClassRecordCode = reference.ClassRecordCode;
            m_TeachStartTime = reference.TeachStartTime;
            m_FromTeachStartTime = reference.FromTeachStartTime;
            m_ToTeachStartTime = reference.ToTeachStartTime;
            m_TeachEndTime = reference.TeachEndTime;
            m_FromTeachEndTime = reference.FromTeachEndTime;
            m_ToTeachEndTime = reference.ToTeachEndTime;
            m_strClassRoomCode = reference.ClassRoomCode;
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
        /// Assigns no field itself and passes info and context only to the base constructor.
        /// Deserialize below is the override that reads the keys Serialize writes.
        /// </summary>
        protected TBrLessonCollectRelation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){}

        /// <summary>
        /// The setter trims whitespace at both ends, so " L01 " is stored as "L01". A null value
        /// throws NullReferenceException from Trim, so assign string.Empty to clear the field. The
        /// other string properties follow the same rule.
        /// </summary>
        public string LpcCoreID
        {
            get { return m_strLpcCoreID; }
            set { m_strLpcCoreID = value.Trim(); }
        }

        public string LpcCode
        {
            get { return m_strLpcCode; }
            set { m_strLpcCode = value.Trim(); }
        }

        public string ClassRecordCode
        {
            get { return m_strClassRecordCode; }
            set { m_strClassRecordCode = value.Trim(); }
        }

        /// <summary>
        /// Stored exactly as given, with no Kind conversion or range check. TeachEndTime is not
        /// compared with it anywhere in this class.
        /// </summary>
        public System.DateTime TeachStartTime
        {
            get { return m_TeachStartTime; }
            set { m_TeachStartTime = value; }
        }

        /// <summary>
        /// Travels with its To partner through the copy constructor and every serializer. Nothing
        /// here checks that From precedes To.
        /// </summary>
        public System.DateTime FromTeachStartTime
        {
            get { return m_FromTeachStartTime; }
            set { m_FromTeachStartTime = value; }
        }

        public System.DateTime ToTeachStartTime
        {
            get { return m_ToTeachStartTime; }
            set { m_ToTeachStartTime = value; }
        }

        public System.DateTime TeachEndTime
        {
            get { return m_TeachEndTime; }
            set { m_TeachEndTime = value; }
        }

        public System.DateTime FromTeachEndTime
        {
            get { return m_FromTeachEndTime; }
            set { m_FromTeachEndTime = value; }
        }

        public System.DateTime ToTeachEndTime
        {
            get { return m_ToTeachEndTime; }
            set { m_ToTeachEndTime = value; }
        }

        public string ClassRoomCode
        {
            get { return m_strClassRoomCode; }
            set { m_strClassRoomCode = value.Trim(); }
        }

        /// <summary>
        /// Set and returned without validation. The value is carried as a CoBooleanType in every
        /// channel, never as a plain bool.
        /// </summary>
        public Galnolor.CoDatabase.CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// Trims like the other string setters. MakeTime is not set alongside it, so callers must
        /// fill both.
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        public System.DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        public System.DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        public System.DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        public System.DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        public System.DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        public System.DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// Reads each field by key, so the order of the reads does not matter, but every name must
        /// equal the one Serialize wrote. An absent key makes GetString or GetDateTime throw
        /// SerializationException. Fields are assigned directly, so string values are not trimmed
        /// again.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_strLpcCoreID = info.GetString("LpcCoreID");
            m_strLpcCode = info.GetString("LpcCode");
            m_strClassRecordCode = info.GetString("ClassRecordCode");
            // These six teaching time keys end with a space, as in Serialize and both JSON
            // methods. The spelling must stay identical in all four places or stored values will
            // no longer be found.
            m_TeachStartTime= info.GetDateTime("TeachStartTime ");
            m_FromTeachStartTime= info.GetDateTime("FromTeachStartTime ");
            m_ToTeachStartTime= info.GetDateTime("ToTeachStartTime ");
            m_TeachEndTime= info.GetDateTime("TeachEndTime ");
            m_FromTeachEndTime= info.GetDateTime("FromTeachEndTime ");
            m_ToTeachEndTime= info.GetDateTime("ToTeachEndTime ");
            m_strClassRoomCode = info.GetString("ClassRoomCode");
            // GetValue returns object, so the cast is required. The type passed here matches the
            // typeof given to AddValue for IsFail in Serialize.
            m_IsFail = (Galnolor.CoDatabase.CoBooleanType)info.GetValue("IsFail",typeof(Galnolor.CoDatabase.CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime= info.GetDateTime("MakeTime");
            m_FromMakeTime= info.GetDateTime("FromMakeTime");
            m_ToMakeTime= info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime= info.GetDateTime("EditTime");
            m_FromEditTime= info.GetDateTime("FromEditTime");
            m_ToEditTime= info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Writes twenty named entries. The explicit type argument fixes the stored type, so the
        /// typed getters in Deserialize can read each entry back. Adding a field means adding it
        /// here, in Deserialize, in both XML methods and in both JSON methods.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("LpcCoreID",m_strLpcCoreID,typeof(string));
            info.AddValue("LpcCode",m_strLpcCode,typeof(string));
            info.AddValue("ClassRecordCode",m_strClassRecordCode,typeof(string));
            // The key carries a trailing space, matching the read in Deserialize. Changing it on
            // only one side would break reading of data written by the other.
            info.AddValue("TeachStartTime ",m_TeachStartTime,typeof(System.DateTime));
            info.AddValue("FromTeachStartTime ",m_FromTeachStartTime,typeof(System.DateTime));
            info.AddValue("ToTeachStartTime ",m_ToTeachStartTime,typeof(System.DateTime));
            info.AddValue("TeachEndTime ",m_TeachEndTime,typeof(System.DateTime));
            info.AddValue("FromTeachEndTime ",m_FromTeachEndTime,typeof(System.DateTime));
            info.AddValue("ToTeachEndTime ",m_ToTeachEndTime,typeof(System.DateTime));
            info.AddValue("ClassRoomCode",m_strClassRoomCode,typeof(string));
            info.AddValue("IsFail",m_IsFail,typeof(Galnolor.CoDatabase.CoBooleanType));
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
        /// Reads twenty elements strictly in sequence, using a fresh XmlSerializer per field. No
        /// field names are involved, so position alone decides which value lands in which field.
        /// Swapping two string entries would silently swap their values, while a string element
        /// where a DateTime is expected makes XmlSerializer.Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Each Deserialize call consumes one element from the reader, so the next serializer
            // starts on the following field.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strLpcCoreID = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strLpcCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassRecordCode = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_TeachStartTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_FromTeachStartTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_ToTeachStartTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_TeachEndTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_FromTeachEndTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_ToTeachEndTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassRoomCode = (string)serializer.Deserialize(reader);

            // IsFail is the eleventh element, between ClassRoomCode and MakeMan, exactly where
            // XmlSerialize writes it.
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
            m_IsFail = (Galnolor.CoDatabase.CoBooleanType)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)serializer.Deserialize(reader);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is read last, and the reader is left after it for whatever the caller reads
            // next.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own root element in declaration order. For strings and
        /// DateTimes the element name comes from the type, not the field, which is why
        /// XmlDeserialize can match values only by position.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // The first element written must be the first read. Inserting a new field anywhere in
            // this sequence requires the same insertion at the same point in XmlDeserialize.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strLpcCoreID);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strLpcCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strClassRecordCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_TeachStartTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromTeachStartTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToTeachStartTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_TeachEndTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromTeachEndTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToTeachEndTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strClassRoomCode);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(Galnolor.CoDatabase.CoBooleanType));
            // The flag is serialized with a serializer built for CoBooleanType, matching the one
            // XmlDeserialize uses at the same position.
            serializer.Serialize(writer,m_IsFail);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strMakeMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_MakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToMakeTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strEditMan);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_EditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_FromEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
            serializer.Serialize(writer,m_ToEditTime);

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer,m_strRemark);
        }

        /// <summary>
        /// Returns a new instance filled by the copy constructor, so only the twenty fields
        /// declared in this class are copied from this object.
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonCollectRelation(this);
        }

        /// <summary>
        /// Stores each field into the Hashtable under the same names Serialize uses, including the
        /// trailing-space time keys. A JsonSet helper matching the field type is chosen for each
        /// entry.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            JsonSetString(element,"LpcCoreID",m_strLpcCoreID);
            JsonSetString(element,"LpcCode",m_strLpcCode);
            JsonSetString(element,"ClassRecordCode",m_strClassRecordCode);
            JsonSetDateTime(element,"TeachStartTime ",m_TeachStartTime);
            JsonSetDateTime(element,"FromTeachStartTime ",m_FromTeachStartTime);
            JsonSetDateTime(element,"ToTeachStartTime ",m_ToTeachStartTime);
            JsonSetDateTime(element,"TeachEndTime ",m_TeachEndTime);
            JsonSetDateTime(element,"FromTeachEndTime ",m_FromTeachEndTime);
            JsonSetDateTime(element,"ToTeachEndTime ",m_ToTeachEndTime);
            JsonSetString(element,"ClassRoomCode",m_strClassRoomCode);
            // IsFail goes through the boolean-type helper, so LoadFromJsonElement must read it
            // back with JsonGetBooleanType, not as a string.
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
        /// Reads each key with the JsonGet helper that matches the one SaveToJsonElement used, so
        /// spelling and type must agree on both sides. Fields are assigned directly, bypassing the
        /// trimming setters.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            m_strLpcCoreID = JsonGetString(element,"LpcCoreID");
            m_strLpcCode = JsonGetString(element,"LpcCode");
            m_strClassRecordCode = JsonGetString(element,"ClassRecordCode");
            // Teaching time keys are read with the trailing space that SaveToJsonElement wrote.
            // Without it, the lookup uses a different Hashtable key.
            m_TeachStartTime = JsonGetDateTime(element,"TeachStartTime ");
            m_FromTeachStartTime = JsonGetDateTime(element,"FromTeachStartTime ");
            m_ToTeachStartTime = JsonGetDateTime(element,"ToTeachStartTime ");
            m_TeachEndTime = JsonGetDateTime(element,"TeachEndTime ");
            m_FromTeachEndTime = JsonGetDateTime(element,"FromTeachEndTime ");
            m_ToTeachEndTime = JsonGetDateTime(element,"ToTeachEndTime ");
            m_strClassRoomCode = JsonGetString(element,"ClassRoomCode");
            m_IsFail = JsonGetBooleanType(element,"IsFail");
            m_strMakeMan = JsonGetString(element,"MakeMan");
            m_MakeTime = JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan = JsonGetString(element,"EditMan");
            m_EditTime = JsonGetDateTime(element,"EditTime");
            m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
            m_strRemark = JsonGetString(element,"Remark");
        }
    }
}
