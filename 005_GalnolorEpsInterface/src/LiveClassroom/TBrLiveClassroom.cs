/*
 * Defines a live-classroom record type, a collection of those records and a typed list of ordering
 * entries parameterised by BrLiveClassroomField. Each record holds two codes, four timestamps
 * (start, end, make, edit) each with a From/To pair, a failure flag of CoBooleanType, creator and
 * editor names and a remark. A record moves through four parallel paths: copy constructor, binary
 * SerializationInfo, sequential XML and a Hashtable for JSON. Each path visits the same fields in
 * the same order under matching keys. The collection and the order list copy element by element,
 * so a copy shares no element objects with its source.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LiveClassroom {
    /// <summary>
    /// Collection of live-classroom records whose copy constructor and Clone deep-copy each
    /// element.
    /// </summary>
    [Serializable]
    public class TBrLiveClassroomSet : TBoRecordSet<TBrLiveClassroom> {
        public TBrLiveClassroomSet() { }

        /// <summary>
        /// A null reference gives an empty set. Each element is cast to TCoExchangeable to call
        /// Clone, and the result is cast back to TBrLiveClassroom, so an element whose Clone
        /// returns another type throws InvalidCastException.
        /// </summary>
        public TBrLiveClassroomSet(TBrLiveClassroomSet reference) {
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++) Add((TBrLiveClassroom)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// Serialization constructor; it adds nothing beyond the base constructor.
        /// </summary>
        protected TBrLiveClassroomSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns a new set holding clones of each record rather than the same record objects.
        /// </summary>
        public override object Clone() { return new TBrLiveClassroomSet(this); }
    }

    /// <summary>
    /// Typed list of TBrLiveClassroomOrder entries, parameterised by BrLiveClassroomField.
    /// </summary>
    public class TBrLiveClassroomOrders : TBoFieldOrders<BrLiveClassroomField, TBrLiveClassroomOrder> {
        public TBrLiveClassroomOrders() { }

        /// <summary>
        /// Adds the entries in argument order. A null array gives an empty list, but null elements
        /// inside the array are passed to Add as they are.
        /// </summary>
        public TBrLiveClassroomOrders(params TBrLiveClassroomOrder[] orders) : this() {
            if (orders != null) for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrLiveClassroomOrders(TBrLiveClassroomOrders reference) : this() {
            // A null reference gives an empty list; otherwise each entry is cloned through
            // TCoExchangeable and cast back, so the new list owns its own entries.
            if (reference != null) for (int i = 0; i < reference.Count; i++) Add((TBrLiveClassroomOrder)((TCoExchangeable)reference[i]).Clone());
        }

        public TBrLiveClassroomOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone() { return new TBrLiveClassroomOrders(this); }
    }

	/// <summary>
	/// One live-classroom record. String setters trim their value, while DateTime and flag setters
	/// store the value unchanged.
	/// </summary>
	[Serializable]
	public class TBrLiveClassroom:TBoDatum
	{
		/// <summary>
		/// The parameterless constructor sets a starting value for every field except the From/To
		/// pairs, which keep DateTime's default, itself DateTime.MinValue.
		/// </summary>
		private string m_strLiveCode;
		private string m_strClassRoomCode;
		private DateTime m_StartTime;
		private DateTime m_FromStartTime;
		private DateTime m_ToStartTime;
		private DateTime m_EndTime;
		private DateTime m_FromEndTime;
		private DateTime m_ToEndTime;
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
		/// <summary>
		/// Starts every string empty, every main timestamp at DateTime.MinValue and IsFail at
		/// CoBooleanType.Unknown.
		/// </summary>
		public TBrLiveClassroom():base()
		{
			this.m_strLiveCode=string.Empty;
			this.m_strClassRoomCode=string.Empty;
			this.m_StartTime=System.DateTime.MinValue;
			this.m_EndTime=System.DateTime.MinValue;
			this.m_IsFail=CoBooleanType.Unknown;
			this.m_strMakeMan=string.Empty;
			this.m_MakeTime=System.DateTime.MinValue;
			this.m_strEditMan=string.Empty;
			this.m_EditTime=System.DateTime.MinValue;
			this.m_strRemark=string.Empty;
		}
		/// <summary>
		/// Copies every field from reference, reading through its getters. It chains to base()
		/// rather than this(), so with a null reference the strings stay null and IsFail holds the
		/// enum's zero value instead of the starting values above.
		/// </summary>
		public TBrLiveClassroom(TBrLiveClassroom reference):base()
		{
			if(reference==null) return;
			// Assigns the backing fields directly, so no trimming runs here; values arrive exactly
			// as reference holds them.
			this.m_strLiveCode=reference.LiveCode;
			this.m_strClassRoomCode=reference.ClassRoomCode;
			this.m_StartTime=reference.StartTime;
			this.m_FromStartTime=reference.FromStartTime;
			this.m_ToStartTime=reference.ToStartTime;
			this.m_EndTime=reference.EndTime;
			this.m_FromEndTime=reference.FromEndTime;
			this.m_ToEndTime=reference.ToEndTime;
			this.m_IsFail=reference.IsFail;
			this.m_strMakeMan=reference.MakeMan;
			this.m_MakeTime=reference.MakeTime;
			this.m_FromMakeTime=reference.FromMakeTime;
			this.m_ToMakeTime=reference.ToMakeTime;
			this.m_strEditMan=reference.EditMan;
			this.m_EditTime=reference.EditTime;
			this.m_FromEditTime=reference.FromEditTime;
			this.m_ToEditTime=reference.ToEditTime;
			this.m_strRemark=reference.Remark;
		}
		protected TBrLiveClassroom(SerializationInfo info,StreamingContext context):base(info,context){}
		/// <summary>
		/// The setter trims surrounding whitespace, so "  L01 " is stored as "L01". Assigning null
		/// throws NullReferenceException from Trim, and the field keeps its old value.
		/// </summary>
		public string LiveCode
		{
			set
			{
				this.m_strLiveCode=value.Trim();
			}
			get
			{
				return this.m_strLiveCode;
			}
		}
		/// <summary>
		/// Trims like LiveCode; null throws in the same way.
		/// </summary>
		public string ClassRoomCode
		{
			set
			{
				this.m_strClassRoomCode=value.Trim();
			}
			get
			{
				return this.m_strClassRoomCode;
			}
		}
		/// <summary>
		/// The time setters store the value as given. Nothing checks StartTime against EndTime or
		/// against its From/To pair.
		/// </summary>
		public DateTime StartTime
		{
			set
			{
				this.m_StartTime=value;
			}
			get
			{
				return this.m_StartTime;
			}
		}
		public DateTime FromStartTime
		{
			set
			{
				this.m_FromStartTime=value;
			}
			get
			{
				return this.m_FromStartTime;
			}
		}
		public DateTime ToStartTime
		{
			set
			{
				this.m_ToStartTime=value;
			}
			get
			{
				return this.m_ToStartTime;
			}
		}
		public DateTime EndTime
		{
			set
			{
				this.m_EndTime=value;
			}
			get
			{
				return this.m_EndTime;
			}
		}
		public DateTime FromEndTime
		{
			set
			{
				this.m_FromEndTime=value;
			}
			get
			{
				return this.m_FromEndTime;
			}
		}
		public DateTime ToEndTime
		{
			set
			{
				this.m_ToEndTime=value;
			}
			get
			{
				return this.m_ToEndTime;
			}
		}
		/// <summary>
		/// Stored as given; only the parameterless constructor sets Unknown.
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				this.m_IsFail=value;
			}
			get
			{
				return this.m_IsFail;
			}
		}
		/// <summary>
		/// Trimmed on assignment; null throws NullReferenceException.
		/// </summary>
		public string MakeMan
		{
			set
			{
				this.m_strMakeMan=value.Trim();
			}
			get
			{
				return this.m_strMakeMan;
			}
		}
		public DateTime MakeTime
		{
			set
			{
				this.m_MakeTime=value;
			}
			get
			{
				return this.m_MakeTime;
			}
		}
		public DateTime FromMakeTime
		{
			set
			{
				this.m_FromMakeTime=value;
			}
			get
			{
				return this.m_FromMakeTime;
			}
		}
		public DateTime ToMakeTime
		{
			set
			{
				this.m_ToMakeTime=value;
			}
			get
			{
				return this.m_ToMakeTime;
			}
		}
		/// <summary>
		/// Trimmed on assignment; null throws NullReferenceException.
		/// </summary>
		public string EditMan
		{
			set
			{
				this.m_strEditMan=value.Trim();
			}
			get
			{
				return this.m_strEditMan;
			}
		}
		public DateTime EditTime
		{
			set
			{
				this.m_EditTime=value;
			}
			get
			{
				return this.m_EditTime;
			}
		}
		public DateTime FromEditTime
		{
			set
			{
				this.m_FromEditTime=value;
			}
			get
			{
				return this.m_FromEditTime;
			}
		}
		public DateTime ToEditTime
		{
			set
			{
				this.m_ToEditTime=value;
			}
			get
			{
				return this.m_ToEditTime;
			}
		}
		/// <summary>
		/// Trimmed on assignment, so a remark of only spaces is stored as an empty string.
		/// </summary>
		public string Remark
		{
			set
			{
				this.m_strRemark=value.Trim();
			}
			get
			{
				return this.m_strRemark;
			}
		}
		/// <summary>
		/// Reads each value back under the key Serialize wrote. The start and end keys and their
		/// From/To keys end in a space in both methods. Removing that space on one side only makes
		/// the lookup miss, and SerializationInfo then throws SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			this.m_strLiveCode=info.GetString("LiveCode");
			this.m_strClassRoomCode=info.GetString("ClassRoomCode");
			this.m_StartTime=info.GetDateTime("StartTime ");
			this.m_FromStartTime=info.GetDateTime("FromStartTime ");
			this.m_ToStartTime=info.GetDateTime("ToStartTime ");
			this.m_EndTime=info.GetDateTime("EndTime ");
			this.m_FromEndTime=info.GetDateTime("FromEndTime ");
			this.m_ToEndTime=info.GetDateTime("ToEndTime ");
			// SerializationInfo has no typed getter for an enum, so IsFail is read through
			// GetValue with its type and then cast.
			this.m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			this.m_strMakeMan=info.GetString("MakeMan");
			this.m_MakeTime=info.GetDateTime("MakeTime");
			this.m_FromMakeTime=info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime=info.GetDateTime("ToMakeTime");
			this.m_strEditMan=info.GetString("EditMan");
			this.m_EditTime=info.GetDateTime("EditTime");
			this.m_FromEditTime=info.GetDateTime("FromEditTime");
			this.m_ToEditTime=info.GetDateTime("ToEditTime");
			this.m_strRemark=info.GetString("Remark");
		}
		/// <summary>
		/// Writes every field under a name with an explicit type. Order does not matter for this
		/// binary path, but every name must match Deserialize character for character.
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			info.AddValue("LiveCode",this.m_strLiveCode,typeof(string));
			info.AddValue("ClassRoomCode",this.m_strClassRoomCode,typeof(string));
			info.AddValue("StartTime ",this.m_StartTime,typeof(DateTime));
			info.AddValue("FromStartTime ",this.m_FromStartTime,typeof(DateTime));
			info.AddValue("ToStartTime ",this.m_ToStartTime,typeof(DateTime));
			info.AddValue("EndTime ",this.m_EndTime,typeof(DateTime));
			info.AddValue("FromEndTime ",this.m_FromEndTime,typeof(DateTime));
			info.AddValue("ToEndTime ",this.m_ToEndTime,typeof(DateTime));
			info.AddValue("IsFail",this.m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",this.m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",this.m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",this.m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",this.m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",this.m_strEditMan,typeof(string));
			info.AddValue("EditTime",this.m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",this.m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",this.m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",this.m_strRemark,typeof(string));
		}
		/// <summary>
		/// Reads fields by position. Each XmlSerializer consumes the next element from reader as a
		/// string, DateTime or CoBooleanType, so this sequence must stay exactly the one
		/// XmlSerialize writes. Inserting or reordering a field on one side shifts every later read
		/// onto the wrong value.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			this.m_strLiveCode=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strClassRoomCode=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_StartTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromStartTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToStartTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EndTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEndTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEndTime=(DateTime)serializer.Deserialize(reader);
			// XmlSerializer writes and reads enum values by member name, so renaming a
			// CoBooleanType member would stop older XML from reading back.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail=(CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strMakeMan=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strEditMan=(string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime=(DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark=(string)serializer.Deserialize(reader);
		}
		/// <summary>
		/// Writes each field as its own element, in the order XmlDeserialize consumes them. A field
		/// added here needs a matching read at the same position there.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strLiveCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strClassRoomCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_StartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromStartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToStartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_EndTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromEndTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToEndTime);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,this.m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strRemark);
		}
		/// <summary>
		/// Goes through the copy constructor. Strings are immutable and DateTime and the enum are
		/// value types, so copying fields gives a fully independent record.
		/// </summary>
		override public Object Clone()
		{
			return new TBrLiveClassroom(this);
		}
		/// <summary>
		/// Stores each field in element through the JsonSet helpers, using the keys
		/// LoadFromJsonElement reads, including the trailing spaces on the start and end keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element,"LiveCode",this.m_strLiveCode);
			this.JsonSetString(element,"ClassRoomCode",this.m_strClassRoomCode);
			this.JsonSetDateTime(element,"StartTime ",this.m_StartTime);
			this.JsonSetDateTime(element,"FromStartTime ",this.m_FromStartTime);
			this.JsonSetDateTime(element,"ToStartTime ",this.m_ToStartTime);
			this.JsonSetDateTime(element,"EndTime ",this.m_EndTime);
			this.JsonSetDateTime(element,"FromEndTime ",this.m_FromEndTime);
			this.JsonSetDateTime(element,"ToEndTime ",this.m_ToEndTime);
			this.JsonSetBooleanType(element,"IsFail",this.m_IsFail);
			this.JsonSetString(element,"MakeMan",this.m_strMakeMan);
			this.JsonSetDateTime(element,"MakeTime",this.m_MakeTime);
			this.JsonSetDateTime(element,"FromMakeTime",this.m_FromMakeTime);
			this.JsonSetDateTime(element,"ToMakeTime",this.m_ToMakeTime);
			this.JsonSetString(element,"EditMan",this.m_strEditMan);
			this.JsonSetDateTime(element,"EditTime",this.m_EditTime);
			this.JsonSetDateTime(element,"FromEditTime",this.m_FromEditTime);
			this.JsonSetDateTime(element,"ToEditTime",this.m_ToEditTime);
			this.JsonSetString(element,"Remark",this.m_strRemark);
		}
		/// <summary>
		/// Counterpart of SaveToJsonElement. Any key spelled differently from the save side,
		/// including a trailing space added or removed, would not read the saved value.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strLiveCode=this.JsonGetString(element,"LiveCode");
			this.m_strClassRoomCode=this.JsonGetString(element,"ClassRoomCode");
			this.m_StartTime=this.JsonGetDateTime(element,"StartTime ");
			this.m_FromStartTime=this.JsonGetDateTime(element,"FromStartTime ");
			this.m_ToStartTime=this.JsonGetDateTime(element,"ToStartTime ");
			this.m_EndTime=this.JsonGetDateTime(element,"EndTime ");
			this.m_FromEndTime=this.JsonGetDateTime(element,"FromEndTime ");
			this.m_ToEndTime=this.JsonGetDateTime(element,"ToEndTime ");
			// The flag uses the CoBooleanType helper, matching JsonSetBooleanType on the save
			// side.
			this.m_IsFail=this.JsonGetBooleanType(element,"IsFail");
			this.m_strMakeMan=this.JsonGetString(element,"MakeMan");
			this.m_MakeTime=this.JsonGetDateTime(element,"MakeTime");
			this.m_FromMakeTime=this.JsonGetDateTime(element,"FromMakeTime");
			this.m_ToMakeTime=this.JsonGetDateTime(element,"ToMakeTime");
			this.m_strEditMan=this.JsonGetString(element,"EditMan");
			this.m_EditTime=this.JsonGetDateTime(element,"EditTime");
			this.m_FromEditTime=this.JsonGetDateTime(element,"FromEditTime");
			this.m_ToEditTime=this.JsonGetDateTime(element,"ToEditTime");
			this.m_strRemark=this.JsonGetString(element,"Remark");
		}
	}
}
