/*
 * Holds one shared-type record as a TBoDatum, and defines a field-ordering collection and order
 * type keyed by BrResourceSharedTypeField. The record has codes, an IsFail flag, maker and editor
 * names and times, From/To time pairs and a remark. Values enter through property setters that
 * trim strings, or through three load paths (SerializationInfo keys, a positional XML stream, a
 * JSON Hashtable). Each load path assigns fields directly and must match its save path by key or
 * by position. Clone and the copy constructors copy field by field, and the order collection
 * clones every order it copies.
 */
using System.Xml.Serialization;
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ResourceSharedType
{
	#region TBrResourceSharedType
	/// <summary>
	/// Each of the three save/load pairs below handles all thirteen fields. A new field must be
	/// added to the constructors, the copy constructor and every pair, or it is dropped on that
	/// path.
	/// </summary>
	[Serializable]
	public class TBrResourceSharedType : TBoDatum
	{
		/// <summary>
		/// String fields are trimmed only when set through their properties. The serialization, XML
		/// and JSON load paths store them exactly as read.
		/// </summary>
		private string m_strSharedTypeCode;
		private string m_strSharedCode;
		private string m_strSharedType;
		/// <summary>
		/// A CoBooleanType rather than a bool, so the flag can also hold Unknown, which is its
		/// starting value.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To pairs are only stored, copied and serialized in this class. Nothing here
		/// compares them with MakeTime or with each other.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are left at their language
		/// default, DateTime.MinValue. This matches the explicit start of MakeTime and EditTime.
		/// IsFail starts at CoBooleanType.Unknown.
		/// </summary>
		public TBrResourceSharedType() : base()
		{
			m_strSharedTypeCode = String.Empty;
			m_strSharedCode = String.Empty;
			m_strSharedType = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;

		
		}

		/// <summary>
		/// Reads the source through its getters and writes straight into the fields, so nothing is
		/// trimmed again. The copy and the source share the same immutable string instances.
		/// </summary>
		public TBrResourceSharedType(TBrResourceSharedType reference) : base()
		{
			// The chain is to base() rather than this(). So on a null reference this early return
			// leaves every string field null and IsFail at default(CoBooleanType), not
			// String.Empty and Unknown.
			if (reference==null) return;
			m_strSharedTypeCode = reference.SharedTypeCode;
			m_strSharedCode = reference.SharedCode;
			m_strSharedType = reference.SharedType;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark = reference.Remark;

		}

		/// <summary>
		/// Assigns no fields itself; whatever state is restored from info is left to the base
		/// constructor.
		/// </summary>
		protected TBrResourceSharedType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public string SharedTypeCode
		{
			get { return m_strSharedTypeCode; }
			// Trim runs on the incoming value, so assigning null throws NullReferenceException;
			// setting "  A01 " stores "A01". The other string setters work the same way.
			set { m_strSharedTypeCode = value.Trim(); }
		}
		public string SharedCode
		{
			get { return m_strSharedCode; }
			set { m_strSharedCode = value.Trim(); }
		}
		public string SharedType
		{
			get { return m_strSharedType; }
			set { m_strSharedType = value.Trim(); }
		}
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// Time and flag setters, unlike the string ones, store the value unchanged. They do no
			// range check.
			set { m_MakeTime = value; }
		}
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime;}
			set{ m_FromMakeTime=value;}
		}
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime;}
			set{ m_ToMakeTime=value;}
		}
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		public DateTime FromEditTime
		{
			get { return m_FromEditTime;}
			set{ m_FromEditTime=value;}
		}
		public DateTime ToEditTime
		{
			get { return m_ToEditTime;}
			set{ m_ToEditTime=value;}
		}
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Reads each value under the key Serialize wrote it with. A key renamed in only one of the
		/// two methods makes the SerializationInfo getter throw SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			#region Load from Xml Serialize....
			m_strSharedTypeCode = info.GetString("SharedTypeCode");
			m_strSharedCode = info.GetString("SharedCode");
			m_strSharedType = info.GetString("SharedType");
			// The enum comes back as object from GetValue, so it needs the cast. It is stored
			// under the type Serialize named for it.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");

			#endregion
		}
		/// <summary>
		/// Writes every field with an explicit type. These thirteen keys are the contract with
		/// Deserialize, and with data saved earlier under them.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			#region Not Load from Xml Serialize....
			info.AddValue("SharedTypeCode", m_strSharedTypeCode, typeof(string));
			info.AddValue("SharedCode", m_strSharedCode, typeof(string));
			info.AddValue("SharedType", m_strSharedType, typeof(string));
			info.AddValue("IsFail",m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));

			#endregion
		}
		/// <summary>
		/// Reads fields strictly in the order XmlSerialize wrote them. XmlSerializer writes each
		/// string as a &lt;string&gt; element, so SharedTypeCode, SharedCode and SharedType can be
		/// told apart only by position. Swapping two of those lines in one method but not the other
		/// exchanges their values without any error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			#region Load from Xml Serialize....
			#pragma warning disable
			// One variable is reused, and before each read a serializer is built for that field's
			// type.
			System.Xml.Serialization.XmlSerializer serializer = null;
			#pragma warning restore
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSharedTypeCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSharedCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSharedType = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The CoBooleanType element sits between SharedType and MakeMan. If the reader is
			// positioned on any other element, Deserialize throws InvalidOperationException.
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// MakeTime, FromMakeTime and ToMakeTime are three <dateTime> elements in a row, again
			// matched only by position.
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);

			#endregion
		}
		/// <summary>
		/// Writes the thirteen values back to back in the exact sequence XmlDeserialize reads. An
		/// added field needs the same position in both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			#region Not Load from Xml Serialize....
			#pragma warning disable
			System.Xml.Serialization.XmlSerializer serializer = null;
			#pragma warning restore
			// A fresh serializer per field, typed to match the value that follows.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedTypeCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedType);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);

			#endregion
		}

		/// <summary>
		/// Returns a new record built by the copy constructor, including the From/To pairs.
		/// Changing the copy leaves this instance untouched.
		/// </summary>
		public override object Clone()
		{
			return new TBrResourceSharedType (this);
		}
		
		#region JSON support codes
		/// <summary>
		/// Uses the same key names as Serialize. Order does not matter in the Hashtable, but
		/// LoadFromJsonElement must use identical keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"SharedTypeCode", m_strSharedTypeCode);
			JsonSetString(element,"SharedCode", m_strSharedCode);
			JsonSetString(element,"SharedType", m_strSharedType);
			// IsFail goes through the CoBooleanType helper, so the getter used when loading has to
			// be the matching JsonGetBooleanType.
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan", m_strMakeMan);
			JsonSetDateTime(element,"MakeTime", m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime", m_ToMakeTime);
			JsonSetString(element,"EditMan", m_strEditMan);
			JsonSetDateTime(element,"EditTime", m_EditTime);
			JsonSetDateTime(element,"FromEditTime", m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime", m_ToEditTime);
			JsonSetString(element,"Remark", m_strRemark);
		}
		/// <summary>
		/// Assigns fields straight from the helpers, bypassing the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSharedTypeCode=JsonGetString(element,"SharedTypeCode");
			m_strSharedCode=JsonGetString(element,"SharedCode");
			m_strSharedType=JsonGetString(element,"SharedType");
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
		#endregion

	}
	#endregion

	/// <summary>
	/// 获取共享类型相关的备课信息集合，获取共享类型相关的备课信息集合。
	/// 创建日期:2018/12/27 11:26:37
	/// 说    明：获取共享类型相关的备课信息集合;<br>
	/// 支持范围：支持资源类型,支持资源状态的查询<br>
	/// </summary>
	public class TBrResourceSharedTypeOrders : TBoFieldOrders<BrResourceSharedTypeField, TBrResourceSharedTypeOrder>
	{

        /// <summary>
        /// 初始化获取共享类型相关的备课信息集合实例。
        /// </summary>
        public TBrResourceSharedTypeOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的获取共享类型相关的备课信息集合初始化获取共享类型相关的备课信息集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrResourceSharedTypeOrders(params TBrResourceSharedTypeOrder[] orders) : this()
        {
            // A call with no arguments gives an empty array, and an explicit null is skipped, so
            // in both cases nothing is added.
            if (orders != null)
            {
                // Orders are added in array order.
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的获取共享类型相关的备课信息集合初始化获取共享类型相关的备课信息集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 获取共享类型相关的备课信息集合；
		/// </param>
        public TBrResourceSharedTypeOrders(TBrResourceSharedTypeOrders reference) : this()
        {
            // A null reference leaves the collection exactly as this() built it.
            if (reference != null)
            {
                // Each order is cloned, so later changes to the source's orders do not reach this
                // collection. TBrResourceSharedTypeOrder.Clone returns a new instance through its
                // copy constructor.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrResourceSharedTypeOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Leaves restoring the collection to the base constructor.
        /// </summary>
        public TBrResourceSharedTypeOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Produces a new collection holding clones of every order, through the copying
        /// constructor.
        /// </summary>
        public override Object Clone()
        {
            return new TBrResourceSharedTypeOrders(this);
        }
    }
	/// <summary>
	/// 获取共享类型相关的备课信息类排序，获取共享类型相关的备课信息类排序。
	/// 创建日期:2018/12/27 11:26:37
	/// 说    明：获取共享类型相关的备课信息集合;<br>
	/// 支持范围：支持资源类型,支持资源状态的查询<br>
	/// </summary>
	public class TBrResourceSharedTypeOrder : TBoFieldOrder<BrResourceSharedTypeField>
	{

        /// <summary>
        /// 初始化获取共享类型相关的备课信息类排序实例，默认正序排列。
        /// </summary>
        public TBrResourceSharedTypeOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的获取共享类型相关的备课信息字段及排序方式初始化获取共享类型相关的备课信息类排序实例。
        /// </summary>
        /// <param name="field">
        /// 获取共享类型相关的备课信息字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrResourceSharedTypeOrder(BrResourceSharedTypeField field, BoOrderEnum order) : this()
		{
			// Runs after this() has applied the base defaults, so the given field and direction
			// replace them.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的获取共享类型相关的备课信息类排序初始化获取共享类型相关的备课信息类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 获取共享类型相关的备课信息类排序；
		/// </param>
		public TBrResourceSharedTypeOrder(TBrResourceSharedTypeOrder reference) : this()
		{
			// With a null reference, the defaults set by this() remain.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrResourceSharedTypeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The clone gets the same OrderField and OrderType through the copy constructor.
		/// </summary>
		public override Object Clone()
		{
			return new TBrResourceSharedTypeOrder(this);
		}
	}
}
