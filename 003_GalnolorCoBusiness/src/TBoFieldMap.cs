/*
 * Pairs a value-type field with a name string. It copies them through a copy constructor for
 * Clone, and writes and reads them for both binary and XML serialization through overrides of the
 * TBoDatum base.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCrypto;
using System.Runtime.Serialization;
namespace Galnolor.CoBusiness
{
	#region TBoFieldMap
	[Serializable()]
	public class TBoFieldMap<T> : TBoDatum
		where T: struct, IComparable
	{
		private T m_MapField;
		private string m_strMapName;
		public TBoFieldMap()
			: base()
		{
			this.m_MapField = new T();
			this.m_strMapName = "";
		}
		/// <summary>
		/// Stores strMapName as given, without the NullString step that the MapName setter applies.
		/// </summary>
		public TBoFieldMap(T mapField, string strMapName)
			: base()
		{
			this.m_MapField = mapField;
			this.m_strMapName = strMapName;
		}
		/// <summary>
		/// A null reference keeps the defaults set by the chained parameterless constructor: new
		/// T() and an empty name.
		/// </summary>
		public TBoFieldMap(TBoFieldMap<T> reference)
			: this()
		{
			if(reference != null)
			{
				this.m_MapField = reference.MapField;
				this.m_strMapName = reference.MapName;
			}
		}
		protected TBoFieldMap(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#region Property
		public virtual T MapField
		{
			get{return this.m_MapField;}
			set{this.m_MapField = value;}
		}
		public virtual string MapName
		{
			get{return this.m_strMapName;}
			set{this.m_strMapName = TCoStringAffair.NullString(value);}
		}
		#endregion
		#region Method Overrides
		/// <summary>
		/// The keys "MapField" and "MapName" must match those written in Serialize, or GetValue
		/// throws.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_MapField = (T)info.GetValue("MapField", typeof(T));
			this.m_strMapName = (string)info.GetValue("MapName", typeof(string));
		}
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("MapField", this.m_MapField, typeof(T));
			info.AddValue("MapName", this.m_strMapName, typeof(string));
		}
		#region Xml
		/// <summary>
		/// Reads the value first and then the name. This is the same order XmlSerialize writes
		/// them, so changing either method alone breaks round trips.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
			this.m_MapField = (T)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			this.m_strMapName = (string)serializer.Deserialize(reader);
		}
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
			serializer.Serialize(writer, this.m_MapField);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, this.m_strMapName);
		}
		#endregion
		public override object Clone()
		{
			// T is a struct and string is immutable, so the clone shares no mutable state with
			// this instance.
			return new TBoFieldMap<T>(this);
		}
		#endregion
	}
	#endregion
}
