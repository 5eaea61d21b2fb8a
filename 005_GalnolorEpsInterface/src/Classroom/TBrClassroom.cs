/*
 * Holds one classroom record as a serializable business datum and moves its 24 values between
 * memory and three persisted forms: .NET formatter data, a sequence of XML elements, and a
 * Hashtable used as a JSON object. Each value lives in a private field behind a property; string
 * setters trim whitespace, while numeric, date and CoBooleanType values are stored exactly as
 * given. The overrides of the base class's serialization hooks each walk the same field list, the
 * binary and JSON forms by key name and the XML form by position. Clone goes through the copy
 * constructor.
 */
namespace Galnolor.EpsInterface.Classroom
{
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml;
    using Galnolor.CoDatabase;

    /// <summary>
    /// [Serializable] together with the protected (SerializationInfo, StreamingContext) constructor
    /// lets the .NET formatter rebuild instances; the field values themselves are written by the
    /// Serialize override and read by the Deserialize override.
    /// </summary>
    [Serializable]
    public class TBrClassroom : Galnolor.CoBusiness.TBoDatum
    {
        /// <summary>
        /// Starting values depend on the type: strings become empty, the six numeric fields their
        /// type's MinValue, both CoBooleanType flags Unknown, and MakeTime and EditTime
        /// DateTime.MinValue. The four From/To time fields are not assigned here, but as DateTime
        /// struct fields they start at default(DateTime), which equals DateTime.MinValue, so every
        /// date field ends up with the same value.
        /// </summary>
        public TBrClassroom()
        {
            m_strClassroomCode = string.Empty;
            m_strUnitCode = string.Empty;
            m_strClassroomNumber = string.Empty;
            // MinValue rather than 0 means a freshly built object does not report a zero area or
            // capacity; all six numeric fields, the From/To ones included, use the same value.
            m_decArea = decimal.MinValue;
            m_decFromArea = decimal.MinValue;
            m_decToArea = decimal.MinValue;
            m_nCapacity = int.MinValue;
            m_nFromCapacity = int.MinValue;
            m_nToCapacity = int.MinValue;
            m_strFace = string.Empty;
            m_strFloor = string.Empty;
            m_strProperty = string.Empty;
            m_strClassID = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies all 24 fields from reference by reading its getters, so no Trim is applied a
        /// second time. Strings are shared rather than duplicated, which cannot cause aliasing
        /// trouble because .NET strings are immutable; every other field is a value type and is
        /// copied by value. The body copies only fields declared in this class.
        /// </summary>
        public TBrClassroom(TBrClassroom reference)
        {
            // A null reference returns before any assignment, so the fields keep C# defaults
            // instead of the parameterless constructor's values: strings are null, numbers are 0,
            // the CoBooleanType fields hold the enum's zero value and dates are DateTime.MinValue.
            if (reference == null) return;
            m_strClassroomCode = reference.ClassroomCode;
            m_strUnitCode = reference.UnitCode;
            m_strClassroomNumber = reference.ClassroomNumber;
            m_decArea = reference.Area;
            m_decFromArea = reference.FromArea;
            m_decToArea = reference.ToArea;
            m_nCapacity = reference.Capacity;
            m_nFromCapacity = reference.FromCapacity;
            m_nToCapacity = reference.ToCapacity;
            m_strFace = reference.Face;
            m_strFloor = reference.Floor;
            m_strProperty = reference.Property;
            m_strClassID = reference.ClassID;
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
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// Constructor with the signature the .NET formatter uses for custom serialization; it
        /// passes both arguments to the base constructor and assigns no fields in its own body.
        /// </summary>
        protected TBrClassroom(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region public property

        public string ClassroomCode
        {
            get
            {
                return m_strClassroomCode;
            }
            set
            {
                // Trim strips leading and trailing whitespace, so " A101 " is stored as "A101". A
                // null value throws NullReferenceException here, so callers must pass an empty
                // string instead; every string setter in this class behaves the same way.
                m_strClassroomCode = value.Trim();
            }
        }

        public string UnitCode
        {
            get
            {
                return m_strUnitCode;
            }
            set
            {
                m_strUnitCode = value.Trim();
            }
        }

        public string ClassroomNumber
        {
            get
            {
                return m_strClassroomNumber;
            }
            set
            {
                m_strClassroomNumber = value.Trim();
            }
        }

        /// <summary>
        /// Stored as given, with no check against FromArea or ToArea and no rejection of negative
        /// values.
        /// </summary>
        public decimal Area
        {
            get
            {
                return m_decArea;
            }
            set
            {
                m_decArea = value;
            }
        }

        /// <summary>
        /// FromArea and ToArea sit beside Area as a lower and upper value; the class never compares
        /// them with each other or with Area, so FromArea greater than ToArea is accepted as is.
        /// </summary>
        public decimal FromArea
        {
            get
            {
                return m_decFromArea;
            }
            set
            {
                m_decFromArea = value;
            }
        }

        public decimal ToArea
        {
            get
            {
                return m_decToArea;
            }
            set
            {
                m_decToArea = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including zero and negative numbers; the parameterless constructor
        /// leaves int.MinValue here.
        /// </summary>
        public int Capacity
        {
            get
            {
                return m_nCapacity;
            }
            set
            {
                m_nCapacity = value;
            }
        }

        /// <summary>
        /// Like the area pair, FromCapacity and ToCapacity are independent fields with no ordering
        /// enforced between them or against Capacity.
        /// </summary>
        public int FromCapacity
        {
            get
            {
                return m_nFromCapacity;
            }
            set
            {
                m_nFromCapacity = value;
            }
        }

        public int ToCapacity
        {
            get
            {
                return m_nToCapacity;
            }
            set
            {
                m_nToCapacity = value;
            }
        }

        public string Face
        {
            get
            {
                return m_strFace;
            }
            set
            {
                m_strFace = value.Trim();
            }
        }

        public string Floor
        {
            get
            {
                return m_strFloor;
            }
            set
            {
                m_strFloor = value.Trim();
            }
        }

        public string Property
        {
            get
            {
                return m_strProperty;
            }
            set
            {
                m_strProperty = value.Trim();
            }
        }

        public string ClassID
        {
            get
            {
                return m_strClassID;
            }
            set
            {
                m_strClassID = value.Trim();
            }
        }

        /// <summary>
        /// Uses the tri-state CoBooleanType instead of bool, so besides the two answers the value
        /// can be Unknown, which is what the parameterless constructor stores.
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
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

        /// <summary>
        /// The DateTime is stored with whatever Kind it carries; no conversion to local or UTC time
        /// is made here or in the serialization methods.
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime below, are plain stored
        /// values; nothing in the class checks them against MakeTime or against each other.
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

        /// <summary>
        /// Same tri-state type as IsFail and also starts as Unknown. The class does not act on this
        /// value itself: it is only stored, copied and serialized.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                m_IsDelete = value;
            }
        }


        #endregion

        /// <summary>
        /// Reads each field back by the exact key name Serialize wrote. SerializationInfo looks
        /// values up by name, so the order of these lines does not matter, but a renamed or missing
        /// key makes the Get call throw SerializationException. Values go straight into the fields,
        /// bypassing the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strClassroomCode = info.GetString("ClassroomCode");
            m_strUnitCode = info.GetString("UnitCode");
            m_strClassroomNumber = info.GetString("ClassroomNumber");
            m_decArea = info.GetDecimal("Area");
            m_decFromArea = info.GetDecimal("FromArea");
            m_decToArea = info.GetDecimal("ToArea");
            m_nCapacity = info.GetInt32("Capacity");
            m_nFromCapacity = info.GetInt32("FromCapacity");
            m_nToCapacity = info.GetInt32("ToCapacity");
            m_strFace = info.GetString("Face");
            m_strFloor = info.GetString("Floor");
            m_strProperty = info.GetString("Property");
            m_strClassID = info.GetString("ClassID");
            // The enum comes back through GetValue with an explicit type followed by a cast,
            // because SerializationInfo has no typed getter for a custom enum.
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
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        /// <summary>
        /// Writes all 24 fields under keys equal to their property names, passing each declared
        /// type explicitly. A field added to the class needs a matching AddValue here and a Get
        /// call in Deserialize, or its value is lost in a round trip.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ClassroomCode", m_strClassroomCode, typeof(string));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("ClassroomNumber", m_strClassroomNumber, typeof(string));
            info.AddValue("Area", m_decArea, typeof(decimal));
            info.AddValue("FromArea", m_decFromArea, typeof(decimal));
            info.AddValue("ToArea", m_decToArea, typeof(decimal));
            info.AddValue("Capacity", m_nCapacity, typeof(int));
            info.AddValue("FromCapacity", m_nFromCapacity, typeof(int));
            info.AddValue("ToCapacity", m_nToCapacity, typeof(int));
            info.AddValue("Face", m_strFace, typeof(string));
            info.AddValue("Floor", m_strFloor, typeof(string));
            info.AddValue("Property", m_strProperty, typeof(string));
            info.AddValue("ClassID", m_strClassID, typeof(string));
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
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// Reads values purely by position: each XmlSerializer consumes the next element from
        /// reader, so the sequence of types here must mirror XmlSerialize exactly. Swapping two
        /// string lines would silently exchange their values, and a type mismatch, such as
        /// expecting an int element where a decimal element sits, makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new serializer is built for every value even when the type repeats. The
            // XmlSerializer(Type) constructor caches its generated code per type, so this repeats
            // object creation but not code generation.
            System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassroomCode = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strUnitCode = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassroomNumber = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decArea = (decimal)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decFromArea = (decimal)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            m_decToArea = (decimal)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nCapacity = (int)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nFromCapacity = (int)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            m_nToCapacity = (int)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFace = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFloor = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strProperty = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassID = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            // The IsFail element sits between ClassID and MakeMan in the stream; moving this pair
            // of lines would shift every later value onto the wrong field.
            m_IsFail = (CoBooleanType)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)xmlSer.Deserialize(reader);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)xmlSer.Deserialize(reader);
        }

        /// <summary>
        /// Writes each field as its own element whose name comes from the value's type, such as
        /// string, decimal, int or dateTime, and not from the field. With no field names in the
        /// output, the order of these calls is all XmlDeserialize has to match values to fields.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strClassroomCode);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strUnitCode);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strClassroomNumber);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            xmlSer.Serialize(writer, m_decArea);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            xmlSer.Serialize(writer, m_decFromArea);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
            xmlSer.Serialize(writer, m_decToArea);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nCapacity);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nFromCapacity);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nToCapacity);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strFace);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strFloor);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strProperty);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strClassID);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            xmlSer.Serialize(writer, m_IsFail);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strMakeMan);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_MakeTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromMakeTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToMakeTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strEditMan);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_EditTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromEditTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToEditTime);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark and IsDelete close the sequence; a field appended at the end here must also
            // be read at the end of XmlDeserialize.
            xmlSer.Serialize(writer, m_strRemark);
            xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            xmlSer.Serialize(writer, m_IsDelete);
        }

        /// <summary>
        /// Returns a new TBrClassroom built by the copy constructor, so the clone has equal field
        /// values but is a separate object; setting a property on one does not change the other.
        /// </summary>
        public override object Clone()
        {
            return new TBrClassroom(this);
        }

        /// <summary>
        /// Stores each field in the Hashtable under the same key names Serialize uses, picking the
        /// base helper that matches the field's type. Unlike the XML form, entries are keyed by
        /// name, so the order of these calls carries no meaning.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ClassroomCode", m_strClassroomCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "ClassroomNumber", m_strClassroomNumber);
            JsonSetDecimal(element, "Area", m_decArea);
            JsonSetDecimal(element, "FromArea", m_decFromArea);
            JsonSetDecimal(element, "ToArea", m_decToArea);
            JsonSetInteger(element, "Capacity", m_nCapacity);
            JsonSetInteger(element, "FromCapacity", m_nFromCapacity);
            JsonSetInteger(element, "ToCapacity", m_nToCapacity);
            JsonSetString(element, "Face", m_strFace);
            JsonSetString(element, "Floor", m_strFloor);
            JsonSetString(element, "Property", m_strProperty);
            JsonSetString(element, "ClassID", m_strClassID);
            // The two CoBooleanType fields go through JsonSetBooleanType, a helper separate from
            // the string, decimal, integer and DateTime ones.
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
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// Reverses SaveToJsonElement: each key is read back with the getter of the same type and
        /// assigned straight to its field, so strings are not trimmed on this path. Key names and
        /// types must stay in step with SaveToJsonElement for a save and load to return the same
        /// values.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strClassroomCode = JsonGetString(element, "ClassroomCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strClassroomNumber = JsonGetString(element, "ClassroomNumber");
            m_decArea = JsonGetDecimal(element, "Area");
            m_decFromArea = JsonGetDecimal(element, "FromArea");
            m_decToArea = JsonGetDecimal(element, "ToArea");
            m_nCapacity = JsonGetInteger(element, "Capacity");
            m_nFromCapacity = JsonGetInteger(element, "FromCapacity");
            m_nToCapacity = JsonGetInteger(element, "ToCapacity");
            m_strFace = JsonGetString(element, "Face");
            m_strFloor = JsonGetString(element, "Floor");
            m_strProperty = JsonGetString(element, "Property");
            m_strClassID = JsonGetString(element, "ClassID");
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
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
        }

        #region private data

        /// <summary>
        /// Backing fields for the properties above. All 24 are listed again in the copy
        /// constructor, Deserialize, Serialize, XmlDeserialize, XmlSerialize, SaveToJsonElement and
        /// LoadFromJsonElement, so adding one means editing each of those as well as the
        /// parameterless constructor.
        /// </summary>
        private string m_strClassroomCode;
        private string m_strUnitCode;
        private string m_strClassroomNumber;
        private decimal m_decArea;
        private decimal m_decFromArea;
        private decimal m_decToArea;
        private int m_nCapacity;
        private int m_nFromCapacity;
        private int m_nToCapacity;
        private string m_strFace;
        private string m_strFloor;
        private string m_strProperty;
        private string m_strClassID;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are the only fields the
        /// parameterless constructor leaves unassigned; they rely on default(DateTime).
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        private CoBooleanType m_IsDelete;

        #endregion
    }
}
