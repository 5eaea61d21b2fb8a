/*
 * Holds one storage record: codes, paths, folder names, two counts and shared-access details
 * (address, name, password, state), as a TBoDatum that can be copied and stored in three formats.
 * Binary serialization stores the fields under named keys. XML stores them as bare values in a
 * fixed order. JSON goes through the base class's Hashtable helpers. Each format has a write
 * method and a read method, and each pair must cover the same ten fields under the same keys or in
 * the same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StorageRecord
{
	[Serializable]
	public class TBrStorageRecord : TBoDatum
	{
		/// <summary>
		/// These ten fields are the whole state of the record. Each write/read pair below and the
		/// copy constructor list them one by one, so a new field has to be added to all seven
		/// places.
		/// </summary>
		private string m_strRecCode;
		private string m_strRecPath;
		private string m_strRecParent;
		private string m_strRecFolder;
		private int m_nRecMaxNum;
		private int m_nRecFactNum;
		private string m_strSharedIP;
		private string m_strSharedName;
		private string m_strSharedPwd;
		private int m_nSharedState;

		/// <summary>
		/// Strings start empty and the three integers start at int.MinValue, so a record that is
		/// created and never assigned is serialized with those values.
		/// </summary>
		public TBrStorageRecord()
		{
			m_strRecCode = string.Empty;
			m_strRecPath = string.Empty;
			m_strRecParent = string.Empty;
			m_strRecFolder = string.Empty;
			m_nRecMaxNum = int.MinValue;
			m_nRecFactNum = int.MinValue;
			m_strSharedIP = string.Empty;
			m_strSharedName = string.Empty;
			m_strSharedPwd = string.Empty;
			m_nSharedState = int.MinValue;
		}

		public TBrStorageRecord(TBrStorageRecord reference)
		{
			// On a null reference this constructor does not chain to the parameterless one. The
			// fields keep their language defaults instead: null strings and 0 integers, not empty
			// strings and int.MinValue.
			if (reference == null)
				return;
			m_strRecCode = reference.RecCode;
			m_strRecPath = reference.RecPath;
			m_strRecParent = reference.RecParent;
			m_strRecFolder = reference.RecFolder;
			m_nRecMaxNum = reference.RecMaxNum;
			m_nRecFactNum = reference.RecFactNum;
			m_strSharedIP = reference.SharedIP;
			m_strSharedName = reference.SharedName;
			m_strSharedPwd = reference.SharedPwd;
			m_nSharedState = reference.SharedState;
		}

		//for Deserialize
		protected TBrStorageRecord(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public string RecCode
		{
			get { return m_strRecCode; }
			// Each string setter trims its value, so " A01 " is stored as "A01". Passing null
			// throws, because Trim is called on it. The read methods below assign fields directly,
			// so values loaded from a stream are not trimmed.
			set { m_strRecCode = value.Trim(); }
		}
		
		public string RecPath
		{
			get { return m_strRecPath; }
			set { m_strRecPath = value.Trim(); }
		}
		
		public string RecParent
		{
			get { return m_strRecParent; }
			set { m_strRecParent = value.Trim(); }
		}
		
		public string RecFolder
		{
			get { return m_strRecFolder; }
			set { m_strRecFolder = value.Trim(); }
		}
		
		/// <summary>
		/// The integer properties store the value as given, with no trimming and no range check.
		/// </summary>
		public int RecMaxNum
		{
			get { return m_nRecMaxNum; }
			set { m_nRecMaxNum = value; }
		}
		
		public int RecFactNum
		{
			get { return m_nRecFactNum; }
			set { m_nRecFactNum = value; }
		}
		
		public string SharedIP
		{
			get { return m_strSharedIP; }
			set { m_strSharedIP = value.Trim(); }
		}
		
		public string SharedName
		{
			get { return m_strSharedName; }
			set { m_strSharedName = value.Trim(); }
		}
		
		public string SharedPwd
		{
			get { return m_strSharedPwd; }
			set { m_strSharedPwd = value.Trim(); }
		}
		
		public int SharedState
		{
			get { return m_nSharedState; }
			set { m_nSharedState = value; }
		}
		
		/// <summary>
		/// The keys must match the ones used in Serialize exactly. A key renamed on only one side
		/// makes GetString or GetInt32 fail when the record is read back.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strRecCode = info.GetString("RecCode");
			m_strRecPath = info.GetString("RecPath");
			m_strRecParent = info.GetString("RecParent");
			m_strRecFolder = info.GetString("RecFolder");
			m_nRecMaxNum = info.GetInt32("RecMaxNum");
			m_nRecFactNum = info.GetInt32("RecFactNum");
			m_strSharedIP = info.GetString("SharedIP");
			m_strSharedName = info.GetString("SharedName");
			m_strSharedPwd = info.GetString("SharedPwd");
			m_nSharedState = info.GetInt32("SharedState");
		}
		
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RecCode", m_strRecCode, typeof(string));
			info.AddValue("RecPath", m_strRecPath, typeof(string));
			info.AddValue("RecParent", m_strRecParent, typeof(string));
			info.AddValue("RecFolder", m_strRecFolder, typeof(string));
			info.AddValue("RecMaxNum", m_nRecMaxNum, typeof(int));
			info.AddValue("RecFactNum", m_nRecFactNum, typeof(int));
			info.AddValue("SharedIP", m_strSharedIP, typeof(string));
			info.AddValue("SharedName", m_strSharedName, typeof(string));
			info.AddValue("SharedPwd", m_strSharedPwd, typeof(string));
			info.AddValue("SharedState", m_nSharedState, typeof(int));
		}
		
		/// <summary>
		/// The values are read by position, not by name. Each XmlSerializer reads the next string
		/// or int element, so the order must match XmlSerialize step for step. Swapping RecMaxNum
		/// and RecFactNum in only one method would silently exchange the two counts, because both
		/// are ints. Moving a string into an int slot would fail to read.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			m_strRecCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRecPath = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRecParent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRecFolder = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nRecMaxNum = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nRecFactNum = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSharedIP = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSharedName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSharedPwd = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nSharedState = (int)serializer.Deserialize(reader);
		}
		
		/// <summary>
		/// One XmlSerializer is built per value, and each writes a single element for its type.
		/// This sequence defines the layout that XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecPath);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecParent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRecFolder);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nRecMaxNum);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nRecFactNum);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedIP);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSharedPwd);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nSharedState);
		}

		/// <summary>
		/// The copy goes through the copy constructor, so all ten fields are carried over. The
		/// strings are immutable, so sharing them between the two records is harmless.
		/// </summary>
		public override object Clone()
		{
			return new TBrStorageRecord(this);
		}

		/// <summary>
		/// The JSON keys are the same names used by binary serialization. LoadFromJsonElement must
		/// read the same keys back.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "RecCode", m_strRecCode);
			base.JsonSetString(element, "RecPath", m_strRecPath);
			base.JsonSetString(element, "RecParent", m_strRecParent);
			base.JsonSetString(element, "RecFolder", m_strRecFolder);
			base.JsonSetInteger(element, "RecMaxNum", m_nRecMaxNum);
			base.JsonSetInteger(element, "RecFactNum", m_nRecFactNum);
			base.JsonSetString(element, "SharedIP", m_strSharedIP);
			base.JsonSetString(element, "SharedName", m_strSharedName);
			base.JsonSetString(element, "SharedPwd", m_strSharedPwd);
			base.JsonSetInteger(element, "SharedState", m_nSharedState);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRecCode = base.JsonGetString(element, "RecCode");
			m_strRecPath = base.JsonGetString(element, "RecPath");
			m_strRecParent = base.JsonGetString(element, "RecParent");
			m_strRecFolder = base.JsonGetString(element, "RecFolder");
			m_nRecMaxNum = base.JsonGetInteger(element, "RecMaxNum");
			m_nRecFactNum = base.JsonGetInteger(element, "RecFactNum");
			m_strSharedIP = base.JsonGetString(element, "SharedIP");
			m_strSharedName = base.JsonGetString(element, "SharedName");
			m_strSharedPwd = base.JsonGetString(element, "SharedPwd");
			m_nSharedState = base.JsonGetInteger(element, "SharedState");
		}

	}
}
