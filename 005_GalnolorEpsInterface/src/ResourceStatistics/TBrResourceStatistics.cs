/*
 * Carries one statistics record tied to a resource code: click, download, favorite and comment
 * counts and an average mark, each with From and To companions, plus a statistics id. Its
 * seventeen fields travel through three pairs of methods: Serialize and Deserialize with named
 * SerializationInfo entries, XmlSerialize and XmlDeserialize with unnamed values written and read
 * in sequence, and SaveToJsonElement and LoadFromJsonElement with named Hashtable keys. Each pair
 * must list the same fields as its partner, under the same names or in the same order. A new field
 * has to be added to the constructors and to all three pairs, or that format will not carry it.
 */
namespace Galnolor.EpsInterface.ResourceStatistics
{
	using System;
	using System.Xml;	
	using System.Collections;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	[Serializable]
	public class TBrResourceStatistics : TBoDatum
	{
		//字段值：--------------------------------------------
		private string m_strStatisticsId;
		/// <summary>
		/// Both strings start as string.Empty. Values set through StatisticsId or ResourceCode are
		/// trimmed, but the serialization constructor, Deserialize, XmlDeserialize and
		/// LoadFromJsonElement store what they read without trimming.
		/// </summary>
		private string m_strResourceCode;
		/// <summary>
		/// The parameterless constructor starts all twelve int counters at int.MinValue rather than
		/// zero. An untouched counter therefore reads back as -2147483648, and Serialize and
		/// XmlSerialize write it as is, so code that sums or displays counters has to expect that
		/// value.
		/// </summary>
		private int m_nClickCounts;
		private int m_nFromClickCounts;
		private int m_nToClickCounts;
		private int m_nDownLoadCounts;
		private int m_nFromDownLoadCounts;
		private int m_nToDownLoadCounts;
		private int m_nFavoriteCounts;
		private int m_nFromFavoriteCounts;
		private int m_nToFavoriteCounts;
		private int m_nCommentCounts;
		private int m_nFromCommentCounts;
		private int m_nToCommentCounts;
		/// <summary>
		/// The three decimal marks likewise start at decimal.MinValue in the parameterless
		/// constructor.
		/// </summary>
		private decimal m_decAvgMarks;
		private decimal m_decFromAvgMarks;
		private decimal m_decToAvgMarks;

		//构造函数
		public TBrResourceStatistics ()
			: base ()
		{
			m_strStatisticsId = string.Empty;
			m_strResourceCode = string.Empty;
			m_nClickCounts = int.MinValue;
			m_nFromClickCounts = int.MinValue;
			m_nToClickCounts = int.MinValue;
			m_nDownLoadCounts = int.MinValue;
			m_nFromDownLoadCounts = int.MinValue;
			m_nToDownLoadCounts = int.MinValue;
			m_nFavoriteCounts = int.MinValue;
			m_nFromFavoriteCounts = int.MinValue;
			m_nToFavoriteCounts = int.MinValue;
			m_nCommentCounts = int.MinValue;
			m_nFromCommentCounts = int.MinValue;
			m_nToCommentCounts = int.MinValue;
			m_decAvgMarks = decimal.MinValue;
			m_decFromAvgMarks = decimal.MinValue;
			m_decToAvgMarks = decimal.MinValue;
		}
		/// <summary>
		/// Copies another record through its public getters. A null reference returns before any
		/// assignment, and this constructor does not set the start values. The fields then keep
		/// language defaults: null strings and zero for every count and mark, not string.Empty and
		/// MinValue.
		/// </summary>
		public TBrResourceStatistics (TBrResourceStatistics reference)
		{
			//检查参数
			if ( reference == null )
				return;
			// Strings are immutable and the other fields are value types, so copying field by
			// field leaves the two records sharing nothing that either can change.
			m_strStatisticsId = reference.StatisticsId;
			m_strResourceCode = reference.ResourceCode;
			m_nClickCounts = reference.ClickCounts;
			m_nFromClickCounts = reference.FromClickCounts;
			m_nToClickCounts = reference.ToClickCounts;
			m_nDownLoadCounts = reference.DownLoadCounts;
			m_nFromDownLoadCounts = reference.FromDownLoadCounts;
			m_nToDownLoadCounts = reference.ToDownLoadCounts;
			m_nFavoriteCounts = reference.FavoriteCounts;
			m_nFromFavoriteCounts = reference.FromFavoriteCounts;
			m_nToFavoriteCounts = reference.ToFavoriteCounts;
			m_nCommentCounts = reference.CommentCounts;
			m_nFromCommentCounts = reference.FromCommentCounts;
			m_nToCommentCounts = reference.ToCommentCounts;
			m_decAvgMarks = reference.AvgMarks;
			m_decFromAvgMarks = reference.FromAvgMarks;
			m_decToAvgMarks = reference.ToAvgMarks;
		}

		//序列化支持
        protected TBrResourceStatistics(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rebuilds a record from the entries Serialize adds. GetString, GetInt32 and
			// GetDecimal throw SerializationException when a name is missing, so a key renamed on
			// only one side breaks loading of data written earlier.
			m_strStatisticsId = info.GetString("StatisticsId");
			m_strResourceCode = info.GetString("ResourceCode");
			m_nClickCounts = info.GetInt32("ClickCounts");
			m_nFromClickCounts = info.GetInt32("FromClickCounts");
			m_nToClickCounts = info.GetInt32("ToClickCounts");
			m_nDownLoadCounts = info.GetInt32("DownLoadCounts");
			m_nFromDownLoadCounts = info.GetInt32("FromDownLoadCounts");
			m_nToDownLoadCounts = info.GetInt32("ToDownLoadCounts");
			m_nFavoriteCounts = info.GetInt32("FavoriteCounts");
			m_nFromFavoriteCounts = info.GetInt32("FromFavoriteCounts");
			m_nToFavoriteCounts = info.GetInt32("ToFavoriteCounts");
			m_nCommentCounts = info.GetInt32("CommentCounts");
			m_nFromCommentCounts = info.GetInt32("FromCommentCounts");
			m_nToCommentCounts = info.GetInt32("ToCommentCounts");
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
		}

		//属性读写方法
		public string StatisticsId
		{
			// Returns the stored value as is. After the copy constructor ran with a null source,
			// this is null rather than empty.
			get
			{
				return m_strStatisticsId;
			}
			// Trim is called on the value, so assigning null throws NullReferenceException; assign
			// string.Empty to clear it. For example, "  R001 " is stored as "R001".
			set
			{
				m_strStatisticsId = value.Trim();
			}
		}		
		public string ResourceCode
		{
			get
			{
				return m_strResourceCode;
			}
			// Same rule as StatisticsId: surrounding white space is dropped and null throws.
			set
			{
				m_strResourceCode = value.Trim();
			}
		}		
		/// <summary>
		/// This property and the other counter and mark properties store the value as given, with
		/// no range check, so negative values and the MinValue start values pass through unchanged.
		/// </summary>
		public int ClickCounts
		{
			get
			{
				return m_nClickCounts;
			}
			set
			{
				m_nClickCounts = value;
			}
		}
		public int FromClickCounts
		{
			get
			{
				return m_nFromClickCounts;
			}
			set
			{
				m_nFromClickCounts = value;
			}
		}
		public int ToClickCounts
		{
			get
			{
				return m_nToClickCounts;
			}
			set
			{
				m_nToClickCounts = value;
			}
		}
		public int DownLoadCounts
		{
			get
			{
				return m_nDownLoadCounts;
			}
			set
			{
				m_nDownLoadCounts = value;
			}
		}
		public int FromDownLoadCounts
		{
			get
			{
				return m_nFromDownLoadCounts;
			}
			set
			{
				m_nFromDownLoadCounts = value;
			}
		}
		public int ToDownLoadCounts
		{
			get
			{
				return m_nToDownLoadCounts;
			}
			set
			{
				m_nToDownLoadCounts = value;
			}
		}
		public int FavoriteCounts
		{
			get
			{
				return m_nFavoriteCounts;
			}
			set
			{
				m_nFavoriteCounts = value;
			}
		}
		public int FromFavoriteCounts
		{
			get
			{
				return m_nFromFavoriteCounts;
			}
			set
			{
				m_nFromFavoriteCounts = value;
			}
		}
		public int ToFavoriteCounts
		{
			get
			{
				return m_nToFavoriteCounts;
			}
			set
			{
				m_nToFavoriteCounts = value;
			}
		}
		public int CommentCounts
		{
			get
			{
				return m_nCommentCounts;
			}
			set
			{
				m_nCommentCounts = value;
			}
		}
		public int FromCommentCounts
		{
			get
			{
				return m_nFromCommentCounts;
			}
			set
			{
				m_nFromCommentCounts = value;
			}
		}
		public int ToCommentCounts
		{
			get
			{
				return m_nToCommentCounts;
			}
			set
			{
				m_nToCommentCounts = value;
			}
		}
		/// <summary>
		/// decimal keeps a base-10 mark exactly, so 4.35 is stored and serialized as 4.35 with no
		/// binary rounding.
		/// </summary>
		public decimal AvgMarks
		{
			get
			{
				return m_decAvgMarks;
			}
			set
			{
				m_decAvgMarks = value;
			}
		}
		public decimal FromAvgMarks
		{
			get
			{
				return m_decFromAvgMarks;
			}
			set
			{
				m_decFromAvgMarks = value;
			}
		}
		public decimal ToAvgMarks
		{
			get
			{
				return m_decToAvgMarks;
			}
			set
			{
				m_decToAvgMarks = value;
			}
		}	

		//序列化接口实现
		protected override void Deserialize (SerializationInfo info, StreamingContext context)
		{
			// Fills an existing instance from the same seventeen names the serialization
			// constructor reads. Both lists must match Serialize, since a missing name throws
			// SerializationException.
			m_strStatisticsId = info.GetString("StatisticsId");
			m_strResourceCode = info.GetString("ResourceCode");
			m_nClickCounts = info.GetInt32("ClickCounts");
			m_nFromClickCounts = info.GetInt32("FromClickCounts");
			m_nToClickCounts = info.GetInt32("ToClickCounts");
			m_nDownLoadCounts = info.GetInt32("DownLoadCounts");
			m_nFromDownLoadCounts = info.GetInt32("FromDownLoadCounts");
			m_nToDownLoadCounts = info.GetInt32("ToDownLoadCounts");
			m_nFavoriteCounts = info.GetInt32("FavoriteCounts");
			m_nFromFavoriteCounts = info.GetInt32("FromFavoriteCounts");
			m_nToFavoriteCounts = info.GetInt32("ToFavoriteCounts");
			m_nCommentCounts = info.GetInt32("CommentCounts");
			m_nFromCommentCounts = info.GetInt32("FromCommentCounts");
			m_nToCommentCounts = info.GetInt32("ToCommentCounts");
			m_decAvgMarks = info.GetDecimal("AvgMarks");
			m_decFromAvgMarks = info.GetDecimal("FromAvgMarks");
			m_decToAvgMarks = info.GetDecimal("ToAvgMarks");
		}
		protected override void Serialize (SerializationInfo info, StreamingContext context)
		{
			// Each AddValue passes the field's declared type, so the readers' GetString, GetInt32
			// and GetDecimal get a matching value. These key strings are the contract with both
			// readers.
			info.AddValue("StatisticsId", m_strStatisticsId, typeof(string));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("ClickCounts", m_nClickCounts, typeof(int));
			info.AddValue("FromClickCounts", m_nFromClickCounts, typeof(int));
			info.AddValue("ToClickCounts", m_nToClickCounts, typeof(int));
			info.AddValue("DownLoadCounts", m_nDownLoadCounts, typeof(int));
			info.AddValue("FromDownLoadCounts", m_nFromDownLoadCounts, typeof(int));
			info.AddValue("ToDownLoadCounts", m_nToDownLoadCounts, typeof(int));
			info.AddValue("FavoriteCounts", m_nFavoriteCounts, typeof(int));
			info.AddValue("FromFavoriteCounts", m_nFromFavoriteCounts, typeof(int));
			info.AddValue("ToFavoriteCounts", m_nToFavoriteCounts, typeof(int));
			info.AddValue("CommentCounts", m_nCommentCounts, typeof(int));
			info.AddValue("FromCommentCounts", m_nFromCommentCounts, typeof(int));
			info.AddValue("ToCommentCounts", m_nToCommentCounts, typeof(int));
			info.AddValue("AvgMarks", m_decAvgMarks, typeof(decimal));
			info.AddValue("FromAvgMarks", m_decFromAvgMarks, typeof(decimal));
			info.AddValue("ToAvgMarks", m_decToAvgMarks, typeof(decimal));
		}
		/// <summary>
		/// No field names are stored in the XML: each Deserialize call takes the next element from
		/// the reader, so the order here must match XmlSerialize exactly. Swapping two int lines
		/// would load FromClickCounts into ClickCounts without error, because every int element
		/// carries the same name. Swapping an int with a decimal fails on the element name.
		/// </summary>
		protected override void XmlDeserialize (XmlReader reader)
		{
			XmlSerializer xmlSerializer;
			// A new XmlSerializer is built before each value. Serializers made with the
			// XmlSerializer(Type) constructor are cached by the runtime, so repeating it reuses
			// the generated code rather than generating it again.
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strStatisticsId = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nClickCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromClickCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToClickCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToDownLoadCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToFavoriteCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nCommentCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromCommentCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToCommentCounts = (int)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decFromAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			m_decToAvgMarks = (decimal)xmlSerializer.Deserialize(reader);
		}
		/// <summary>
		/// Writes the seventeen values one after another in field declaration order, as elements
		/// named after their types: string, int or decimal. XmlDeserialize relies on that exact
		/// sequence.
		/// </summary>
		protected override void XmlSerialize (XmlWriter writer)
		{
			XmlSerializer xmlSerializer;
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strStatisticsId);
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strResourceCode);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nClickCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromClickCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToClickCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nDownLoadCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromDownLoadCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToDownLoadCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFavoriteCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromFavoriteCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToFavoriteCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nCommentCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromCommentCounts);
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToCommentCounts);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decAvgMarks);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decFromAvgMarks);
			xmlSerializer = new XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize(writer, m_decToAvgMarks);
		}

		//克隆
		public override object Clone ()
		{
			// Builds the copy through the copy constructor, so the clone holds the same seventeen
			// values and a change to either record does not reach the other.
			return new TBrResourceStatistics(this);
		}

		//Json序列化支持:----------------------------------------
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores each field under the same name used for SerializationInfo. The JsonSetString,
			// JsonSetInteger and JsonSetDecimal helpers belong to the base class, and
			// LoadFromJsonElement must read back the same keys.
			JsonSetString(element, "StatisticsId", m_strStatisticsId);
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetInteger(element, "ClickCounts", m_nClickCounts);
			JsonSetInteger(element, "FromClickCounts", m_nFromClickCounts);
			JsonSetInteger(element, "ToClickCounts", m_nToClickCounts);
			JsonSetInteger(element, "DownLoadCounts", m_nDownLoadCounts);
			JsonSetInteger(element, "FromDownLoadCounts", m_nFromDownLoadCounts);
			JsonSetInteger(element, "ToDownLoadCounts", m_nToDownLoadCounts);
			JsonSetInteger(element, "FavoriteCounts", m_nFavoriteCounts);
			JsonSetInteger(element, "FromFavoriteCounts", m_nFromFavoriteCounts);
			JsonSetInteger(element, "ToFavoriteCounts", m_nToFavoriteCounts);
			JsonSetInteger(element, "CommentCounts", m_nCommentCounts);
			JsonSetInteger(element, "FromCommentCounts", m_nFromCommentCounts);
			JsonSetInteger(element, "ToCommentCounts", m_nToCommentCounts);
			JsonSetDecimal(element, "AvgMarks", m_decAvgMarks);
			JsonSetDecimal(element, "FromAvgMarks", m_decFromAvgMarks);
			JsonSetDecimal(element, "ToAvgMarks", m_decToAvgMarks);
		}
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns straight to the fields instead of going through the setters, so strings
			// loaded here are not trimmed. How a missing key is handled is left to the JsonGet
			// helpers.
			m_strStatisticsId = JsonGetString(element, "StatisticsId");
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_nClickCounts = JsonGetInteger(element, "ClickCounts");
			m_nFromClickCounts = JsonGetInteger(element, "FromClickCounts");
			m_nToClickCounts = JsonGetInteger(element, "ToClickCounts");
			m_nDownLoadCounts = JsonGetInteger(element, "DownLoadCounts");
			m_nFromDownLoadCounts = JsonGetInteger(element, "FromDownLoadCounts");
			m_nToDownLoadCounts = JsonGetInteger(element, "ToDownLoadCounts");
			m_nFavoriteCounts = JsonGetInteger(element, "FavoriteCounts");
			m_nFromFavoriteCounts = JsonGetInteger(element, "FromFavoriteCounts");
			m_nToFavoriteCounts = JsonGetInteger(element, "ToFavoriteCounts");
			m_nCommentCounts = JsonGetInteger(element, "CommentCounts");
			m_nFromCommentCounts = JsonGetInteger(element, "FromCommentCounts");
			m_nToCommentCounts = JsonGetInteger(element, "ToCommentCounts");
			m_decAvgMarks = JsonGetDecimal(element, "AvgMarks");
			m_decFromAvgMarks = JsonGetDecimal(element, "FromAvgMarks");
			m_decToAvgMarks = JsonGetDecimal(element, "ToAvgMarks");
		}
	}
}
