/*
 * Holds one record of fifteen values (codes, name, method, explanation, address, a three-state
 * fail flag, maker and editor names with their times, paired from/to times, and a remark) and
 * moves it between the object and three external forms. Binary serialization, XML and a JSON
 * hashtable each have a write/read pair that must cover the same fields. The binary and JSON pairs
 * match values by key, while the XML pair matches them only by position. String setters trim their
 * input, but the copy constructor and every load path write the fields directly, so copied or
 * loaded text is kept as it was. Clone goes through the copy constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSMethodList
{
    /// <summary>
    /// A serializable data object built on TBoDatum, whose overrides below supply the per-field
    /// work for binary, XML and JSON conversion.
    /// </summary>
    [Serializable]
	public class TBrWSMethodList : TBoDatum
	{
		private string					m_strWSCode					;
		private string					m_strWSName					;
		private string					m_strWSMethod				;
		private string					m_strExplain				;
		private string					m_strAddress				;
		/// <summary>
		/// Uses the three-state CoBooleanType rather than bool, so "not yet known" can be told
		/// apart from true and false.
		/// </summary>
		private CoBooleanType			m_IsFail					;
		private string					m_strMakeMan				;
		private DateTime				m_MakeTime					;
		/// <summary>
		/// The From/To pairs are carried through copy, clone and every serializer, but nothing in
		/// this class reads or compares them.
		/// </summary>
		private DateTime				m_FromMakeTime				;
		private DateTime				m_ToMakeTime				;
		private string					m_strEditMan				;
		private DateTime				m_EditTime					;
		private DateTime				m_FromEditTime				;
		private DateTime				m_ToEditTime				;
		private string					m_strRemark					;

		/// <summary>
		/// Gives every string an empty value so the getters never return null on a fresh object,
		/// and starts the flag at Unknown.
		/// </summary>
		public TBrWSMethodList() : base()
		{
			m_strWSCode					= String.Empty				;
			m_strWSName					= String.Empty				;
			m_strWSMethod				= String.Empty				;
			m_strExplain				= String.Empty				;
			m_strAddress				= String.Empty				;
			m_IsFail					= CoBooleanType.Unknown		;
			m_strMakeMan				= String.Empty				;
			// The four From/To times are not set here; they keep default(DateTime), which is also
			// DateTime.MinValue, so all six times start equal.
			m_MakeTime					= DateTime.MinValue			;
			m_strEditMan				= String.Empty				;
			m_EditTime					= DateTime.MinValue			;
			m_strRemark					= String.Empty				;
		}

		/// <summary>
		/// Copy constructor used by Clone; it copies all fifteen values, including the From/To
		/// pairs the default constructor skips.
		/// </summary>
		public TBrWSMethodList(TBrWSMethodList reference) : base()
		{
			// With a null reference the body is skipped and the fields keep their type defaults,
			// so the strings are null rather than empty, unlike the default constructor.
			if(reference == null)
				return;

			// Assigns the fields directly instead of going through the setters, so no Trim runs;
			// the source's values are taken as they are.
			m_strWSCode					= reference.WSCode			;
			m_strWSName					= reference.WSName			;
			m_strWSMethod				= reference.WSMethod		;
			m_strExplain				= reference.Explain			;
			m_strAddress				= reference.Address			;
			m_IsFail					= reference.IsFail			;
			m_strMakeMan				= reference.MakeMan			;
			m_MakeTime					= reference.MakeTime		;
			m_FromMakeTime				= reference.FromMakeTime	;
			m_ToMakeTime				= reference.ToMakeTime		;
			m_strEditMan				= reference.EditMan			;
			m_EditTime					= reference.EditTime		;
			m_FromEditTime				= reference.FromEditTime	;
			m_ToEditTime				= reference.ToEditTime		;
			m_strRemark					= reference.Remark			;
		}

		/// <summary>
		/// Serialization constructor; it only passes info and context to the base constructor and
		/// reads no fields itself.
		/// </summary>
		protected TBrWSMethodList(SerializationInfo info, StreamingContext context) : base(info, context){}

		public string WSCode
		{
			get
			{
				return m_strWSCode				;
			}
			set
			{
				// Trim strips leading and trailing white space, so " A01 " is stored as "A01"; a
				// null value throws here, because Trim is called on it.
				m_strWSCode						= value.Trim()			;
			}
		}

		public string WSName
		{
			get
			{
				return m_strWSName				;
			}
			set
			{
				m_strWSName						= value.Trim()			;
			}
		}

		public string WSMethod
		{
			get
			{
				return m_strWSMethod			;
			}
			set
			{
				m_strWSMethod					= value.Trim()			;
			}
		}

		public string Explain
		{
			get
			{
				return m_strExplain				;
			}
			set
			{
				m_strExplain					= value.Trim()			;
			}
		}

		public string Address
		{
			get
			{
				return m_strAddress				;
			}
			set
			{
				m_strAddress					= value.Trim()			;
			}
		}

		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail					;
			}
			set
			{
				// Stored as given, with no check of the value.
				m_IsFail						= value					;
			}
		}

		public string MakeMan
		{
			get
			{
				return m_strMakeMan				;
			}
			set
			{
				// Trimmed like the other string setters; MakeTime is set on its own and nothing
				// here fills it in automatically.
				m_strMakeMan					= value.Trim()			;
			}
		}

		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime				;
			}
			set
			{
				m_MakeTime						= value					;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime			;
			}
			set
			{
				m_FromMakeTime					= value					;
			}
		}

		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime				;
			}
			set
			{
				m_ToMakeTime					= value					;
			}
		}

		public string EditMan
		{
			get
			{
				return m_strEditMan				;
			}
			set
			{
				// Trimmed like MakeMan; EditTime is likewise left for the caller to set.
				m_strEditMan					= value.Trim()			;
			}
		}

		public DateTime EditTime
		{
			get
			{
				return m_EditTime				;
			}
			set
			{
				m_EditTime						= value					;
			}
		}

		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime			;
			}
			set
			{
				m_FromEditTime					= value					;
			}
		}

		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime				;
			}
			set
			{
				m_ToEditTime					= value					;
			}
		}

		public string Remark
		{
			get
			{
				return m_strRemark				;
			}
			set
			{
				m_strRemark						= value.Trim()			;
			}
		}

		/// <summary>
		/// Reads back the fifteen entries written by Serialize. The keys must match exactly,
		/// because SerializationInfo throws a SerializationException for a name it cannot find.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strWSCode					= info.GetString("WSCode"				);
			m_strWSName					= info.GetString("WSName"				);
			m_strWSMethod				= info.GetString("WSMethod"				);
			m_strExplain				= info.GetString("Explain"				);
			m_strAddress				= info.GetString("Address"				);
			// The enum is read as an object through GetValue and cast back, since
			// SerializationInfo has no typed getter for it.
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan				= info.GetString("MakeMan"				);
			m_MakeTime					= info.GetDateTime("MakeTime"			);
			m_FromMakeTime				= info.GetDateTime("FromMakeTime"		);
			m_ToMakeTime				= info.GetDateTime("ToMakeTime"			);
			m_strEditMan				= info.GetString("EditMan"				);
			m_EditTime					= info.GetDateTime("EditTime"			);
			m_FromEditTime				= info.GetDateTime("FromEditTime"		);
			m_ToEditTime				= info.GetDateTime("ToEditTime"			);
			m_strRemark					= info.GetString("Remark"				);
        }

		/// <summary>
		/// Writes each field under a fixed key, with its declared type; a field renamed or added
		/// here needs the same key in Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("WSCode", m_strWSCode, typeof(string)			);
			info.AddValue("WSName", m_strWSName, typeof(string)			);
			info.AddValue("WSMethod", m_strWSMethod, typeof(string)		);
			info.AddValue("Explain", m_strExplain, typeof(string)		);
			info.AddValue("Address", m_strAddress, typeof(string)		);
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)		);
			info.AddValue("MakeMan", m_strMakeMan, typeof(string)		);
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime)		);
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime)	);
			info.AddValue("EditMan", m_strEditMan, typeof(string)		);
			info.AddValue("EditTime", m_EditTime, typeof(DateTime)		);
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime)	);
			info.AddValue("Remark", m_strRemark, typeof(string)			);
        }

		/// <summary>
		/// Reads fifteen XML elements in exactly the order XmlSerialize writes them. The elements
		/// carry only their type, not the field name, so order is the only link: swapping two
		/// string reads would silently put, for example, the name into the code field.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer DS;
			// A new XmlSerializer is built for every field, even when the type repeats; each one
			// reads the next element of its type from the reader.
			DS							= new XmlSerializer(typeof(string)			);
			m_strWSCode					= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(string)			);
			m_strWSName					= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(string)			);
			m_strWSMethod				= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(string)			);
			m_strExplain				= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(string)			);
			m_strAddress				= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(CoBooleanType)	);
			// Reading must land on an element of the matching type here; if the stream is out of
			// step, the deserializer fails instead of returning a value.
			m_IsFail					= (CoBooleanType)DS.Deserialize(reader		);
			DS							= new XmlSerializer(typeof(string)			);
			m_strMakeMan				= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_MakeTime					= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_FromMakeTime				= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_ToMakeTime				= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(string)			);
			m_strEditMan				= (string)DS.Deserialize(reader				);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_EditTime					= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_FromEditTime				= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(DateTime)		);
			m_ToEditTime				= (DateTime)DS.Deserialize(reader			);
			DS							= new XmlSerializer(typeof(string)			);
			m_strRemark					= (string)DS.Deserialize(reader				);
        }

		/// <summary>
		/// Writes the fields as a flat run of type-named elements, in the same order XmlDeserialize
		/// reads them, so any change must be made in both methods at once.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer DS;
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strWSCode								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strWSName								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strWSMethod								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strExplain								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strAddress								);
			DS							= new XmlSerializer(typeof(CoBooleanType)	);
			// The enum is written by the serializer for its own type, so the reader must use that
			// same type in the sixth position.
			DS.Serialize(writer, m_IsFail									);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strMakeMan								);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_MakeTime									);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_FromMakeTime								);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_ToMakeTime								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strEditMan								);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_EditTime									);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_FromEditTime								);
			DS							= new XmlSerializer(typeof(DateTime)		);
			DS.Serialize(writer, m_ToEditTime								);
			DS							= new XmlSerializer(typeof(string)			);
			DS.Serialize(writer, m_strRemark								);
        }

		/// <summary>
		/// Returns an independent object built by the copy constructor. The strings are shared, but
		/// they are immutable, and the times and flag are value types.
		/// </summary>
		public override object Clone()
		{
			return new TBrWSMethodList(this);
		}

		#region IJsonSerializable members
		/// <summary>
		/// Saves each field into the hashtable under the same key names used by binary
		/// serialization, using the base helpers for each value type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,	"WSCode"			, m_strWSCode			);
			JsonSetString(element,	"WSName"			, m_strWSName			);
			JsonSetString(element,	"WSMethod"			, m_strWSMethod			);
			JsonSetString(element,	"Explain"			, m_strExplain			);
			JsonSetString(element,	"Address"			, m_strAddress			);
			JsonSetBooleanType(element,	"IsFail"		, m_IsFail				);
			JsonSetString(element,	"MakeMan"			, m_strMakeMan			);
			JsonSetDateTime(element,	"MakeTime"		, m_MakeTime			);
			JsonSetDateTime(element,	"FromMakeTime"	, m_FromMakeTime		);
			JsonSetDateTime(element,	"ToMakeTime"	, m_ToMakeTime			);
			JsonSetString(element,	"EditMan"			, m_strEditMan			);
			JsonSetDateTime(element,	"EditTime"		, m_EditTime			);
			JsonSetDateTime(element,	"FromEditTime"	, m_FromEditTime		);
			JsonSetDateTime(element,	"ToEditTime"	, m_ToEditTime			);
			JsonSetString(element,	"Remark"			, m_strRemark			);
        }

		/// <summary>
		/// Loads each field through the typed base helpers by key, so the order of these lines does
		/// not matter, unlike the XML reader. What a missing key returns depends on those helpers.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strWSCode					= JsonGetString(element, "WSCode"				);
			m_strWSName					= JsonGetString(element, "WSName"				);
			m_strWSMethod				= JsonGetString(element, "WSMethod"				);
			m_strExplain				= JsonGetString(element, "Explain"				);
			m_strAddress				= JsonGetString(element, "Address"				);
			m_IsFail					= JsonGetBooleanType(element, "IsFail"			);
			m_strMakeMan				= JsonGetString(element, "MakeMan"				);
			m_MakeTime					= JsonGetDateTime(element, "MakeTime"			);
			m_FromMakeTime				= JsonGetDateTime(element, "FromMakeTime"		);
			m_ToMakeTime				= JsonGetDateTime(element, "ToMakeTime"			);
			m_strEditMan				= JsonGetString(element, "EditMan"				);
			m_EditTime					= JsonGetDateTime(element, "EditTime"			);
			m_FromEditTime				= JsonGetDateTime(element, "FromEditTime"		);
			m_ToEditTime				= JsonGetDateTime(element, "ToEditTime"			);
			m_strRemark					= JsonGetString(element, "Remark"				);
        }

		#endregion
	}
}
