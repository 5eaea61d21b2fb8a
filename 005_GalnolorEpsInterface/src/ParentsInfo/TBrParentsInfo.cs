  /*
   * Holds one parent record as a flat set of fields on a TBoDatum subclass, and moves that record
   * through four channels: the copy constructor with Clone, SerializationInfo-based serialization,
   * sequential XML through XmlSerializer, and a Hashtable used for JSON. Every one of these paths
   * carries the same 26 fields under the same names. Adding a field therefore means touching the
   * field list, both constructors, a property and all six save/load methods. String properties
   * trim their input on set, while every load path writes the fields directly and keeps whatever
   * text it receives. The XML pair is the only path where call order matters: reads must follow
   * writes field for field.
   */
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Data;
  using System.Collections;
  using System.Runtime.Serialization;

  using Galnolor.CoCommon;
  using Galnolor.CoBusiness;
  using Galnolor.CoDatabase;

  namespace Galnolor.EpsInterface.ParentsInfo
  {
   /// <summary>
   /// Marked [Serializable] so the runtime formatter accepts the type. The protected
   /// SerializationInfo constructor below passes straight to the base and sets no field itself;
   /// Deserialize is the override that reads the named values back.
   /// </summary>
   [Serializable]
    public class TBrParentsInfo : TBoDatum
    {
      /// <summary>
      /// Backing store for the properties. Strings end up trimmed only when assigned through a
      /// property; the copy constructor and every load method assign these fields directly.
      /// </summary>
      private string m_strParentCode;
      private string m_strParentName;
      private CoSexType m_Sex;
      private DateTime m_Birthday;
      /// <summary>
      /// FromBirthday/ToBirthday, and the matching From/To pairs for MakeTime and EditTime, are not
      /// set in the default constructor. They start at default(DateTime), which is
      /// DateTime.MinValue, the same value the constructor gives Birthday. No code here compares
      /// them with anything; they are only stored, copied and serialized.
      /// </summary>
      private DateTime m_FromBirthday;
      private DateTime m_ToBirthday;
      private string m_strCredentialsType;
      private string m_strCredentialsNumber;
      private string m_strContact;
      private string m_strContactAddress;
      private string m_strEmail;
      private string m_strUnitName;
      private string m_strPosition;
      private string m_strSpecialInfo;
      /// <summary>
      /// The CoBooleanType fields start at CoBooleanType.Unknown in the default constructor. The
      /// copy constructor with a null argument instead leaves them at the enum's default underlying
      /// value of zero.
      /// </summary>
      private CoBooleanType m_IsFail;
      private string m_strMakeMan;
      private DateTime m_MakeTime;
      private DateTime m_FromMakeTime;
      private DateTime m_ToMakeTime;
      private string m_strEditMan;
      private DateTime m_EditTime;
      private DateTime m_FromEditTime;
      private DateTime m_ToEditTime;
      private string m_strRemark;
      private CoBooleanType m_IsDelete;
      private CoBooleanType m_IsHaveAccount;

      /// <summary>
      /// 构造
      /// <summary>
      public TBrParentsInfo()
      {
        // Strings start as string.Empty rather than null, so reading them right after construction
        // never yields null; enums start at Unknown and dates at DateTime.MinValue.
        m_strParentCode = string.Empty;
        m_strParentName = string.Empty;
        m_Sex = CoSexType.Unknown;
        m_Birthday = DateTime.MinValue;
        m_strCredentialsType = string.Empty;
        m_strCredentialsNumber = string.Empty;
        m_strContact = string.Empty;
        m_strContactAddress = string.Empty;
        m_strEmail = string.Empty;
        m_strUnitName = string.Empty;
        m_strPosition = string.Empty;
        m_strSpecialInfo = string.Empty;
        m_IsFail = CoBooleanType.Unknown;
        m_strMakeMan = string.Empty;
        m_MakeTime = DateTime.MinValue;
        m_strEditMan = string.Empty;
        m_EditTime = DateTime.MinValue;
        m_strRemark = string.Empty;
        m_IsDelete = CoBooleanType.Unknown;
        m_IsHaveAccount = CoBooleanType.Unknown;      
      }

      /// <summary>
      /// 克隆
      /// <summary>
      public TBrParentsInfo(TBrParentsInfo reference)
      {
        // With a null reference the constructor returns before any assignment and does not chain
        // to the default constructor. Strings therefore stay null, enums stay at zero and dates
        // stay at DateTime.MinValue, unlike a default-constructed instance whose strings are
        // empty.
        if (reference == null) return;

        // Values are taken from the reference's getters and written straight into this instance's
        // fields, not through the setters. No Trim runs, so the copy matches the source exactly,
        // including any null strings.
        m_strParentCode = reference.ParentCode;
        m_strParentName = reference.ParentName;
        m_Sex = reference.Sex;
        m_Birthday = reference.Birthday;
        // The From/To range fields are copied too, so a copy keeps whatever range values the
        // source carried.
        m_FromBirthday = reference.FromBirthday;
        m_ToBirthday = reference.ToBirthday;
        m_strCredentialsType = reference.CredentialsType;
        m_strCredentialsNumber = reference.CredentialsNumber;
        m_strContact = reference.Contact;
        m_strContactAddress = reference.ContactAddress;
        m_strEmail = reference.Email;
        m_strUnitName = reference.UnitName;
        m_strPosition = reference.Position;
        m_strSpecialInfo = reference.SpecialInfo;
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
        m_IsHaveAccount = reference.IsHaveAccount;
      }

   /// <summary>
   /// 序列化的反序列化
   /// <summary>
   protected TBrParentsInfo(SerializationInfo info, StreamingContext context)
     : base(info, context)
   {}

#region 属性

      /// <summary>
      /// The setter trims, so assigning " P01 " stores "P01"; the getter returns the stored field
      /// unchanged.
      /// </summary>
      public string ParentCode
      {
         get
        {
            return m_strParentCode;
        }
        set
        {
          // Trim is called on the incoming value, so assigning null throws a
          // NullReferenceException. The same holds for every string property of this class.
          m_strParentCode = value.Trim();
        }
      }

      /// <summary>
      /// ParentName follows the same trimming rule and the same null behaviour as ParentCode.
      /// </summary>
      public string ParentName
      {
         get
        {
            return m_strParentName;
        }
        set
        {
          m_strParentName = value.Trim();
        }
      }

      /// <summary>
      /// Sex is stored as given, with no check against the enum's defined members, so an
      /// out-of-range integer cast to CoSexType is kept as is.
      /// </summary>
      public CoSexType Sex
      {
         get
        {
            return m_Sex;
        }
        set
        {
          m_Sex = value;
        }
      }

      /// <summary>
      /// Birthday is stored without any range check; for example, a date in the future is accepted
      /// unchanged.
      /// </summary>
      public DateTime Birthday
      {
         get
        {
            return m_Birthday;
        }
        set
        {
          m_Birthday = value;
        }
      }

      /// <summary>
      /// Paired with ToBirthday. Neither setter checks the other, so nothing here stops
      /// FromBirthday from being later than ToBirthday.
      /// </summary>
      public DateTime FromBirthday
      {
         get
        {
            return m_FromBirthday;
        }
        set
        {
          m_FromBirthday = value;
        }
      }

      public DateTime ToBirthday
      {
         get
        {
            return m_ToBirthday;
        }
        set
        {
          m_ToBirthday = value;
        }
      }

      public string CredentialsType
      {
         get
        {
            return m_strCredentialsType;
        }
        set
        {
          // Same trimming rule: "  ID " is stored as "ID", and an all-space value becomes
          // string.Empty.
          m_strCredentialsType = value.Trim();
        }
      }

      public string CredentialsNumber
      {
         get
        {
            return m_strCredentialsNumber;
        }
        set
        {
          m_strCredentialsNumber = value.Trim();
        }
      }

      public string Contact
      {
         get
        {
            return m_strContact;
        }
        set
        {
          m_strContact = value.Trim();
        }
      }

      public string ContactAddress
      {
         get
        {
            return m_strContactAddress;
        }
        set
        {
          m_strContactAddress = value.Trim();
        }
      }

      /// <summary>
      /// Email is only trimmed; the setter does no format check, so any text is accepted.
      /// </summary>
      public string Email
      {
         get
        {
            return m_strEmail;
        }
        set
        {
          m_strEmail = value.Trim();
        }
      }

      public string UnitName
      {
         get
        {
            return m_strUnitName;
        }
        set
        {
          m_strUnitName = value.Trim();
        }
      }

      public string Position
      {
         get
        {
            return m_strPosition;
        }
        set
        {
          m_strPosition = value.Trim();
        }
      }

      public string SpecialInfo
      {
         get
        {
            return m_strSpecialInfo;
        }
        set
        {
          m_strSpecialInfo = value.Trim();
        }
      }

      /// <summary>
      /// IsFail, like IsDelete and IsHaveAccount, is a CoBooleanType stored exactly as assigned,
      /// without conversion to or from bool.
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
      /// MakeTime is stored as given. Nothing in this class stamps it with the current time, so it
      /// stays at DateTime.MinValue until assigned.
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
      /// FromMakeTime and ToMakeTime form a pair like the birthday pair. Both default to
      /// DateTime.MinValue and are never checked against each other or against MakeTime.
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

      /// <summary>
      /// EditMan is trimmed like the other strings. Nothing in this class updates it or EditTime
      /// when other properties change.
      /// </summary>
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

      /// <summary>
      /// FromEditTime pairs with ToEditTime in the same way as the other From/To fields, with no
      /// ordering check.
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
      /// Remark is trimmed on set, so leading or trailing spaces and line breaks around the text
      /// are dropped.
      /// </summary>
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
      /// IsDelete is a plain stored flag here; setting it does not remove or hide anything in this
      /// class, and the value is only carried through copying and serialization.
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

      /// <summary>
      /// IsHaveAccount is stored and serialized like the other CoBooleanType flags, and no other
      /// field is derived from it.
      /// </summary>
      public CoBooleanType IsHaveAccount
      {
         get
        {
            return m_IsHaveAccount;
        }
        set
        {
          m_IsHaveAccount = value;
        }
      }
#endregion
#region 序列化
      /// <summary>
      /// Reads every field back by the key Serialize wrote it under. SerializationInfo lookups are
      /// by name, so order does not matter here. A key missing from the stream makes the getter
      /// throw SerializationException, so renaming a key in only one of the two methods breaks
      /// reading.
      /// </summary>
      protected override void Deserialize(SerializationInfo info, StreamingContext context)
      {
          // Strings are assigned without Trim, so text is restored exactly as it was written.
          m_strParentCode = info.GetString("ParentCode");
          m_strParentName = info.GetString("ParentName");
          // Enums go through GetValue with their type and an explicit cast, since
          // SerializationInfo has no typed getter for them.
          m_Sex = (CoSexType)info.GetValue("Sex", typeof(CoSexType));
          m_Birthday = info.GetDateTime("Birthday");
          m_FromBirthday = info.GetDateTime("FromBirthday");
          m_ToBirthday = info.GetDateTime("ToBirthday");
          m_strCredentialsType = info.GetString("CredentialsType");
          m_strCredentialsNumber = info.GetString("CredentialsNumber");
          m_strContact = info.GetString("Contact");
          m_strContactAddress = info.GetString("ContactAddress");
          m_strEmail = info.GetString("Email");
          m_strUnitName = info.GetString("UnitName");
          m_strPosition = info.GetString("Position");
          m_strSpecialInfo = info.GetString("SpecialInfo");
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
          m_IsHaveAccount = (CoBooleanType)info.GetValue("IsHaveAccount", typeof(CoBooleanType));
      }

      /// <summary>
      /// Writes all 26 fields as name/value pairs with their declared types. The names must stay
      /// identical to those read in Deserialize.
      /// </summary>
      protected override void Serialize(SerializationInfo info, StreamingContext context)
      {
          info.AddValue("ParentCode", m_strParentCode, typeof(string));
          info.AddValue("ParentName", m_strParentName, typeof(string));
          info.AddValue("Sex", m_Sex, typeof(CoSexType));
          info.AddValue("Birthday", m_Birthday, typeof(DateTime));
          info.AddValue("FromBirthday", m_FromBirthday, typeof(DateTime));
          info.AddValue("ToBirthday", m_ToBirthday, typeof(DateTime));
          info.AddValue("CredentialsType", m_strCredentialsType, typeof(string));
          info.AddValue("CredentialsNumber", m_strCredentialsNumber, typeof(string));
          info.AddValue("Contact", m_strContact, typeof(string));
          info.AddValue("ContactAddress", m_strContactAddress, typeof(string));
          info.AddValue("Email", m_strEmail, typeof(string));
          info.AddValue("UnitName", m_strUnitName, typeof(string));
          info.AddValue("Position", m_strPosition, typeof(string));
          info.AddValue("SpecialInfo", m_strSpecialInfo, typeof(string));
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
          info.AddValue("IsHaveAccount", m_IsHaveAccount, typeof(CoBooleanType));
      }

      /// <summary>
      /// Reads the fields back as a sequence of 26 XML elements, one XmlSerializer per field, in
      /// exactly the order XmlSerialize wrote them. Element names carry no field identity; every
      /// string field, for example, uses the same root element for its type. Position alone decides
      /// which field a value lands in, so inserting, removing or reordering a field in only one of
      /// the two methods shifts every later value.
      /// </summary>
      protected override void XmlDeserialize(XmlReader reader)
      {
          // Each Deserialize call consumes one element from the reader, which lets the next
          // serializer pick up the following field.
          XmlSerializer _ParentCode = new XmlSerializer(typeof(string));
          m_strParentCode = (string)_ParentCode.Deserialize(reader);
          XmlSerializer _ParentName = new XmlSerializer(typeof(string));
          m_strParentName = (string)_ParentName.Deserialize(reader);
          XmlSerializer _Sex = new XmlSerializer(typeof(CoSexType));
          m_Sex = (CoSexType)_Sex.Deserialize(reader);
          XmlSerializer _Birthday = new XmlSerializer(typeof(DateTime));
          m_Birthday = (DateTime)_Birthday.Deserialize(reader);
          XmlSerializer _FromBirthday = new XmlSerializer(typeof(DateTime));
          m_FromBirthday = (DateTime)_FromBirthday.Deserialize(reader);
          XmlSerializer _ToBirthday = new XmlSerializer(typeof(DateTime));
          m_ToBirthday = (DateTime)_ToBirthday.Deserialize(reader);
          XmlSerializer _CredentialsType = new XmlSerializer(typeof(string));
          m_strCredentialsType = (string)_CredentialsType.Deserialize(reader);
          XmlSerializer _CredentialsNumber = new XmlSerializer(typeof(string));
          m_strCredentialsNumber = (string)_CredentialsNumber.Deserialize(reader);
          XmlSerializer _Contact = new XmlSerializer(typeof(string));
          m_strContact = (string)_Contact.Deserialize(reader);
          XmlSerializer _ContactAddress = new XmlSerializer(typeof(string));
          m_strContactAddress = (string)_ContactAddress.Deserialize(reader);
          XmlSerializer _Email = new XmlSerializer(typeof(string));
          m_strEmail = (string)_Email.Deserialize(reader);
          XmlSerializer _UnitName = new XmlSerializer(typeof(string));
          m_strUnitName = (string)_UnitName.Deserialize(reader);
          XmlSerializer _Position = new XmlSerializer(typeof(string));
          m_strPosition = (string)_Position.Deserialize(reader);
          XmlSerializer _SpecialInfo = new XmlSerializer(typeof(string));
          m_strSpecialInfo = (string)_SpecialInfo.Deserialize(reader);
          XmlSerializer _IsFail = new XmlSerializer(typeof(CoBooleanType));
          m_IsFail = (CoBooleanType)_IsFail.Deserialize(reader);
          XmlSerializer _MakeMan = new XmlSerializer(typeof(string));
          m_strMakeMan = (string)_MakeMan.Deserialize(reader);
          XmlSerializer _MakeTime = new XmlSerializer(typeof(DateTime));
          m_MakeTime = (DateTime)_MakeTime.Deserialize(reader);
          XmlSerializer _FromMakeTime = new XmlSerializer(typeof(DateTime));
          m_FromMakeTime = (DateTime)_FromMakeTime.Deserialize(reader);
          XmlSerializer _ToMakeTime = new XmlSerializer(typeof(DateTime));
          m_ToMakeTime = (DateTime)_ToMakeTime.Deserialize(reader);
          XmlSerializer _EditMan = new XmlSerializer(typeof(string));
          m_strEditMan = (string)_EditMan.Deserialize(reader);
          XmlSerializer _EditTime = new XmlSerializer(typeof(DateTime));
          m_EditTime = (DateTime)_EditTime.Deserialize(reader);
          XmlSerializer _FromEditTime = new XmlSerializer(typeof(DateTime));
          m_FromEditTime = (DateTime)_FromEditTime.Deserialize(reader);
          XmlSerializer _ToEditTime = new XmlSerializer(typeof(DateTime));
          m_ToEditTime = (DateTime)_ToEditTime.Deserialize(reader);
          XmlSerializer _Remark = new XmlSerializer(typeof(string));
          m_strRemark = (string)_Remark.Deserialize(reader);
          XmlSerializer _IsDelete = new XmlSerializer(typeof(CoBooleanType));
          m_IsDelete = (CoBooleanType)_IsDelete.Deserialize(reader);
          XmlSerializer _IsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
          m_IsHaveAccount = (CoBooleanType)_IsHaveAccount.Deserialize(reader);
      }

      /// <summary>
      /// Writes the 26 fields one after another, each as its own XmlSerializer root element, in the
      /// same order XmlDeserialize reads them; this order is the format.
      /// </summary>
      protected override void XmlSerialize(XmlWriter writer)
      {
          // A new XmlSerializer is built for each value even when the type repeats. Only four
          // types are used: string, DateTime, CoSexType and CoBooleanType.
          XmlSerializer _ParentCode = new XmlSerializer(typeof(string));
          _ParentCode.Serialize(writer, m_strParentCode);
          XmlSerializer _ParentName = new XmlSerializer(typeof(string));
          _ParentName.Serialize(writer, m_strParentName);
          XmlSerializer _Sex = new XmlSerializer(typeof(CoSexType));
          _Sex.Serialize(writer, m_Sex);
          XmlSerializer _Birthday = new XmlSerializer(typeof(DateTime));
          _Birthday.Serialize(writer, m_Birthday);
          XmlSerializer _FromBirthday = new XmlSerializer(typeof(DateTime));
          _FromBirthday.Serialize(writer, m_FromBirthday);
          XmlSerializer _ToBirthday = new XmlSerializer(typeof(DateTime));
          _ToBirthday.Serialize(writer, m_ToBirthday);
          XmlSerializer _CredentialsType = new XmlSerializer(typeof(string));
          _CredentialsType.Serialize(writer, m_strCredentialsType);
          XmlSerializer _CredentialsNumber = new XmlSerializer(typeof(string));
          _CredentialsNumber.Serialize(writer, m_strCredentialsNumber);
          XmlSerializer _Contact = new XmlSerializer(typeof(string));
          _Contact.Serialize(writer, m_strContact);
          XmlSerializer _ContactAddress = new XmlSerializer(typeof(string));
          _ContactAddress.Serialize(writer, m_strContactAddress);
          XmlSerializer _Email = new XmlSerializer(typeof(string));
          _Email.Serialize(writer, m_strEmail);
          XmlSerializer _UnitName = new XmlSerializer(typeof(string));
          _UnitName.Serialize(writer, m_strUnitName);
          XmlSerializer _Position = new XmlSerializer(typeof(string));
          _Position.Serialize(writer, m_strPosition);
          XmlSerializer _SpecialInfo = new XmlSerializer(typeof(string));
          _SpecialInfo.Serialize(writer, m_strSpecialInfo);
          XmlSerializer _IsFail = new XmlSerializer(typeof(CoBooleanType));
          _IsFail.Serialize(writer, m_IsFail);
          XmlSerializer _MakeMan = new XmlSerializer(typeof(string));
          _MakeMan.Serialize(writer, m_strMakeMan);
          XmlSerializer _MakeTime = new XmlSerializer(typeof(DateTime));
          _MakeTime.Serialize(writer, m_MakeTime);
          XmlSerializer _FromMakeTime = new XmlSerializer(typeof(DateTime));
          _FromMakeTime.Serialize(writer, m_FromMakeTime);
          XmlSerializer _ToMakeTime = new XmlSerializer(typeof(DateTime));
          _ToMakeTime.Serialize(writer, m_ToMakeTime);
          XmlSerializer _EditMan = new XmlSerializer(typeof(string));
          _EditMan.Serialize(writer, m_strEditMan);
          XmlSerializer _EditTime = new XmlSerializer(typeof(DateTime));
          _EditTime.Serialize(writer, m_EditTime);
          XmlSerializer _FromEditTime = new XmlSerializer(typeof(DateTime));
          _FromEditTime.Serialize(writer, m_FromEditTime);
          XmlSerializer _ToEditTime = new XmlSerializer(typeof(DateTime));
          _ToEditTime.Serialize(writer, m_ToEditTime);
          XmlSerializer _Remark = new XmlSerializer(typeof(string));
          _Remark.Serialize(writer, m_strRemark);
          XmlSerializer _IsDelete = new XmlSerializer(typeof(CoBooleanType));
          _IsDelete.Serialize(writer, m_IsDelete);
          XmlSerializer _IsHaveAccount = new XmlSerializer(typeof(CoBooleanType));
          // IsHaveAccount is the last element written, and XmlDeserialize reads it last as well.
          _IsHaveAccount.Serialize(writer, m_IsHaveAccount);
      }
#endregion

      /// <summary>
      /// Clone
      /// </summary>
      /// <returns>Object</returns>
      public override object Clone()
      {
        // Returns a new instance built by the copy constructor, so the clone holds the same values
        // for all 26 fields, including the From/To ranges. Assigning a property on either object
        // afterwards does not change the other.
        return new TBrParentsInfo(this);
      }

      /// <summary>
      /// Writes the fields into the Hashtable under the same names used by the other formats. The
      /// inherited JsonSet helper is chosen by field type, with separate helpers for strings, the
      /// sex enum, dates and CoBooleanType.
      /// </summary>
      protected override void SaveToJsonElement(System.Collections.Hashtable element)
      {
          JsonSetString(element, "ParentCode", m_strParentCode);
          JsonSetString(element, "ParentName", m_strParentName);
          JsonSetSexType(element, "Sex", m_Sex);
          JsonSetDateTime(element, "Birthday", m_Birthday);
          JsonSetDateTime(element, "FromBirthday", m_FromBirthday);
          JsonSetDateTime(element, "ToBirthday", m_ToBirthday);
          JsonSetString(element, "CredentialsType", m_strCredentialsType);
          JsonSetString(element, "CredentialsNumber", m_strCredentialsNumber);
          JsonSetString(element, "Contact", m_strContact);
          JsonSetString(element, "ContactAddress", m_strContactAddress);
          JsonSetString(element, "Email", m_strEmail);
          JsonSetString(element, "UnitName", m_strUnitName);
          JsonSetString(element, "Position", m_strPosition);
          JsonSetString(element, "SpecialInfo", m_strSpecialInfo);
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
          JsonSetBooleanType(element, "IsHaveAccount", m_IsHaveAccount);
      }
      /// <summary>
      /// Reads the same keys back through the matching JsonGet helpers. Keys are looked up by name,
      /// so order does not matter, but each name must match the one SaveToJsonElement used.
      /// </summary>
      protected override void LoadFromJsonElement(System.Collections.Hashtable element)
      {
          // Values from the Hashtable are assigned straight to the fields, skipping the trimming
          // setters.
          m_strParentCode = JsonGetString(element, "ParentCode");
          m_strParentName = JsonGetString(element, "ParentName");
          m_Sex = JsonGetSexType(element, "Sex");
          m_Birthday = JsonGetDateTime(element, "Birthday");
          m_FromBirthday = JsonGetDateTime(element, "FromBirthday");
          m_ToBirthday = JsonGetDateTime(element, "ToBirthday");
          m_strCredentialsType = JsonGetString(element, "CredentialsType");
          m_strCredentialsNumber = JsonGetString(element, "CredentialsNumber");
          m_strContact = JsonGetString(element, "Contact");
          m_strContactAddress = JsonGetString(element, "ContactAddress");
          m_strEmail = JsonGetString(element, "Email");
          m_strUnitName = JsonGetString(element, "UnitName");
          m_strPosition = JsonGetString(element, "Position");
          m_strSpecialInfo = JsonGetString(element, "SpecialInfo");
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
          m_IsHaveAccount = JsonGetBooleanType(element, "IsHaveAccount");
      }
    }
 }
