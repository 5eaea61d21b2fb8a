/*
 * Holds one favorites record (codes, name, two flags, creator and editor audit fields and a
 * remark) as a TBoDatum, and moves those fields in and out of binary SerializationInfo, sequential
 * XML, a Json Hashtable and a copy made by Clone. Each form has its own write and read pair, and
 * each pair lists the same fifteen fields, as do the serialization and copy constructors. A field
 * added or renamed in one place must change in all of them, or a round trip drops or rejects it.
 * Only the public string setters trim; every load and copy path assigns the backing fields
 * directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.FavoriteInfo
{
    /// <summary>
    /// 收藏夹信息 business object.
    /// </summary>
    [Serializable]
    public class TBrFavoriteInfo : TBoDatum
    {
        #region Constructor

        /// <summary>
        /// Constructs an instance of the TBrFavoriteInfo class.
        /// </summary>
        public TBrFavoriteInfo()
        {
            // Strings start empty and flags start at Unknown. The four From/To dates are not
            // assigned here and keep default(DateTime), which equals DateTime.MinValue, so all six
            // dates start at the same value.
            this.m_strFavoriteCode = string.Empty;
            this.m_strRootFavoriteCode = string.Empty;
            this.m_strParentFavoriteCode = string.Empty;
            this.m_strFavoriteName = string.Empty;
            this.m_IsDelete = CoBooleanType.Unknown;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }

        /// <summary>
        /// Constructs an instance of the TBrFavoriteInfo class.
        /// </summary>
        /// <param name="reference">A TBrFavoriteInfo instance.</param>
        public TBrFavoriteInfo(TBrFavoriteInfo reference)
        {
            // A null reference returns before any assignment. The parameterless constructor is not
            // chained, so strings stay null rather than empty and both flags hold the zero value
            // of CoBooleanType.
            if (reference == null) return;
            // Values are read through the getters but written straight to the fields, so the
            // setters' Trim does not run and the text is copied exactly as stored. Strings are
            // immutable, so a later assignment on either object never shows up in the other.
            this.m_strFavoriteCode = reference.FavoriteCode;
            this.m_strRootFavoriteCode = reference.RootFavoriteCode;
            this.m_strParentFavoriteCode = reference.ParentFavoriteCode;
            this.m_strFavoriteName = reference.FavoriteName;
            this.m_IsDelete = reference.IsDelete;
            this.m_IsFail = reference.IsFail;
            this.m_strMakeMan = reference.MakeMan;
            this.m_MakeTime = reference.MakeTime;
            // Unlike the parameterless constructor, this one also carries over the four From/To
            // dates.
            this.m_FromMakeTime = reference.FromMakeTime;
            this.m_ToMakeTime = reference.ToMakeTime;
            this.m_strEditMan = reference.EditMan;
            this.m_EditTime = reference.EditTime;
            this.m_FromEditTime = reference.FromEditTime;
            this.m_ToEditTime = reference.ToEditTime;
            this.m_strRemark = reference.Remark;
        }

        #endregion

        #region Serialization Constructor

        /// <summary>
        /// This constructor is reserved by the formatter.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrFavoriteInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys must match the names written by Serialize. SerializationInfo.GetString and
            // GetDateTime throw SerializationException when a key is absent, so a stream lacking
            // any of the fifteen keys fails to load.
            this.m_strFavoriteCode = info.GetString("FavoriteCode");
            this.m_strRootFavoriteCode = info.GetString("RootFavoriteCode");
            this.m_strParentFavoriteCode = info.GetString("ParentFavoriteCode");
            this.m_strFavoriteName = info.GetString("FavoriteName");
            // The flags are read with GetValue and cast, because SerializationInfo has no typed
            // getter for a custom enum.
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every string setter calls value.Trim(), so " A01 " is stored as "A01" and assigning null
        /// throws NullReferenceException. Non-string setters store the value as given.
        /// </summary>
        public string FavoriteCode
        {
            get { return this.m_strFavoriteCode; }
            set { this.m_strFavoriteCode = value.Trim(); }
        }

        public string RootFavoriteCode
        {
            get { return this.m_strRootFavoriteCode; }
            set { this.m_strRootFavoriteCode = value.Trim(); }
        }

        public string ParentFavoriteCode
        {
            get { return this.m_strParentFavoriteCode; }
            set { this.m_strParentFavoriteCode = value.Trim(); }
        }

        public string FavoriteName
        {
            get { return this.m_strFavoriteName; }
            set { this.m_strFavoriteName = value.Trim(); }
        }

        /// <summary>
        /// The flag is a CoBooleanType rather than a bool, which allows the Unknown value set by
        /// the parameterless constructor.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return this.m_IsDelete; }
            set { this.m_IsDelete = value; }
        }

        public CoBooleanType IsFail
        {
            get { return this.m_IsFail; }
            set { this.m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return this.m_MakeTime; }
            set { this.m_MakeTime = value; }
        }

        /// <summary>
        /// FromMakeTime and ToMakeTime travel beside MakeTime in every serializer and in the copy
        /// constructor. Nothing in this class compares them, so no order between From and To is
        /// enforced.
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return this.m_FromMakeTime; }
            set { this.m_FromMakeTime = value; }
        }

        public DateTime ToMakeTime
        {
            get { return this.m_ToMakeTime; }
            set { this.m_ToMakeTime = value; }
        }

        public string EditMan
        {
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            get { return this.m_EditTime; }
            set { this.m_EditTime = value; }
        }

        /// <summary>
        /// Like the make-time pair, FromEditTime and ToEditTime are only stored and carried; this
        /// class never checks them against EditTime or against each other.
        /// </summary>
        public DateTime FromEditTime
        {
            get { return this.m_FromEditTime; }
            set { this.m_FromEditTime = value; }
        }

        public DateTime ToEditTime
        {
            get { return this.m_ToEditTime; }
            set { this.m_ToEditTime = value; }
        }

        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deserializes only properties written by the Serialize method owned by this or parent classes.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Performs the same fifteen reads, with the same keys, as the serialization
            // constructor. Both lists must stay in step with Serialize, or a field goes missing or
            // the read throws.
            this.m_strFavoriteCode = info.GetString("FavoriteCode");
            this.m_strRootFavoriteCode = info.GetString("RootFavoriteCode");
            this.m_strParentFavoriteCode = info.GetString("ParentFavoriteCode");
            this.m_strFavoriteName = info.GetString("FavoriteName");
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Serializes the this object data.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The third argument records each value's declared type, which matches the typed
            // getter the reading side uses. SerializationInfo looks values up by name, so the
            // order of these calls does not matter here, unlike in the XML form.
            info.AddValue("FavoriteCode", this.m_strFavoriteCode, typeof(string));
            info.AddValue("RootFavoriteCode", this.m_strRootFavoriteCode, typeof(string));
            info.AddValue("ParentFavoriteCode", this.m_strParentFavoriteCode, typeof(string));
            info.AddValue("FavoriteName", this.m_strFavoriteName, typeof(string));
            info.AddValue("IsDelete", this.m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(string));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(string));
        }

        /// <summary>
        /// Deserializes only properties written by the XmlSerialize method owned by this class.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream from which the object is deserialized.</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML form carries no field names. Each XmlSerializer reads one element of its
            // type at the reader's current position, so fields are matched purely by position and
            // this sequence must mirror XmlSerialize exactly. Swapping IsDelete and IsFail in only
            // one method would load each flag with the other's value without any error.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            this.m_strFavoriteCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strRootFavoriteCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strParentFavoriteCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strFavoriteName = (string)serializer.Deserialize(reader);
            // The serializer type changes with each field's type. If the order drifts so that a
            // string serializer meets a dateTime element, XmlSerializer throws
            // InvalidOperationException, so mismatches between differently typed fields fail
            // rather than load.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            this.m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Serializes the specified properties of this object to an XML stream.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream to which the object is serialized.</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fifteen values as consecutive elements, each through an XmlSerializer
            // typed to that field, in the exact order XmlDeserialize consumes them.
            XmlSerializer serializer = null;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strFavoriteCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRootFavoriteCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strParentFavoriteCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strFavoriteName);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsDelete);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRemark);
        }

        /// <summary>
        /// Returns a clone of this object.
        /// </summary>
        /// <returns>A cloned object.</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor.
            return new TBrFavoriteInfo(this);
        }

        /// <summary>
        /// Saves the elements of this object to a Json element.
        /// </summary>
        /// <param name="element">The Json element to operate.</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The Json keys reuse the binary serialization names. How each value is encoded in the
            // Hashtable, including how MinValue dates and Unknown flags appear, is decided by the
            // typed base helpers.
            base.JsonSetString(element, "FavoriteCode", this.m_strFavoriteCode);
            base.JsonSetString(element, "RootFavoriteCode", this.m_strRootFavoriteCode);
            base.JsonSetString(element, "ParentFavoriteCode", this.m_strParentFavoriteCode);
            base.JsonSetString(element, "FavoriteName", this.m_strFavoriteName);
            base.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
            base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            base.JsonSetString(element, "EditMan", this.m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            base.JsonSetString(element, "Remark", this.m_strRemark);
        }

        /// <summary>
        /// Loads the elements of this object from a json element.
        /// </summary>
        /// <param name="element">The json element to operate.</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each key is read through the helper matching the field's type, and what a missing
            // key yields is up to those base helpers. Values bypass the setters, so strings loaded
            // here are not trimmed.
            this.m_strFavoriteCode = base.JsonGetString(element, "FavoriteCode");
            this.m_strRootFavoriteCode = base.JsonGetString(element, "RootFavoriteCode");
            this.m_strParentFavoriteCode = base.JsonGetString(element, "ParentFavoriteCode");
            this.m_strFavoriteName = base.JsonGetString(element, "FavoriteName");
            this.m_IsDelete = base.JsonGetBooleanType(element, "IsDelete");
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = base.JsonGetString(element, "EditMan");
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = base.JsonGetString(element, "Remark");
        }

        #endregion

        #region Member variable

        /// <summary>
        /// Backing fields are written by the setters, by both copying constructors and by every
        /// load path. Setter-assigned text is therefore trimmed, while loaded or copied text keeps
        /// whatever whitespace it arrived with.
        /// </summary>
        private string m_strFavoriteCode;

        private string m_strRootFavoriteCode;

        private string m_strParentFavoriteCode;

        private string m_strFavoriteName;

        private CoBooleanType m_IsDelete;

        private CoBooleanType m_IsFail;

        private string m_strMakeMan;

        /// <summary>
        /// All six DateTime fields are carried as plain DateTime values with no null state;
        /// DateTime.MinValue is the only starting value this class gives them.
        /// </summary>
        private DateTime m_MakeTime;

        private DateTime m_FromMakeTime;

        private DateTime m_ToMakeTime;

        private string m_strEditMan;

        private DateTime m_EditTime;

        private DateTime m_FromEditTime;

        private DateTime m_ToEditTime;

        private string m_strRemark;

        #endregion
    }
}
