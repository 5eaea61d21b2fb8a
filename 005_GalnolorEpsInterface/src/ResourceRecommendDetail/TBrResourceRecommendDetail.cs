/*
 * Holds one detail row with four trimmed string fields and an integer sort order. The row moves
 * through four channels: binary serialization, positional XML, a JSON hashtable and Clone. Each
 * channel must carry the same five values under the same keys or in the same order. Property
 * setters trim their input, but every load path writes the fields directly. Loaded values
 * therefore keep any surrounding whitespace.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceRecommendDetail
{
    [Serializable]
    public class TBrResourceRecommendDetail : TBoDatum
    {
        private string m_strDedailId;

        private string m_strRecommendCode;

        private string m_strRecommendSourceId;

        private string m_strRecommendInfoMemo;

        /// <summary>
        /// The default constructor sets this to Int32.MinValue rather than 0.
        /// </summary>
        private int m_nSortOrder;

        public TBrResourceRecommendDetail()
        {
            this.m_strDedailId = string.Empty;
            this.m_strRecommendCode = string.Empty;
            this.m_strRecommendSourceId = string.Empty;
            this.m_strRecommendInfoMemo = string.Empty;
            this.m_nSortOrder = System.Int32.MinValue;
        }

        /// <summary>
        /// A null reference returns before any assignment, and this constructor does not chain to
        /// the default one. In that case the strings stay null and SortOrder is 0, not the empty
        /// and MinValue defaults.
        /// </summary>
        public TBrResourceRecommendDetail(TBrResourceRecommendDetail reference)
        {
            if (reference == null)
                return;
            this.m_strDedailId = reference.DedailId;
            this.m_strRecommendCode = reference.RecommendCode;
            this.m_strRecommendSourceId = reference.RecommendSourceId;
            this.m_strRecommendInfoMemo = reference.RecommendInfoMemo;
            this.m_nSortOrder = reference.SortOrder;       
        }

        /// <summary>
        /// Reads the same keys that Serialize writes, including the spelling "DedailId". A renamed
        /// key would make GetString throw SerializationException for existing data.
        /// </summary>
        protected TBrResourceRecommendDetail(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_strDedailId = info.GetString("DedailId");
            this.m_strRecommendCode = info.GetString("RecommendCode");
            this.m_strRecommendSourceId = info.GetString("RecommendSourceId");
            this.m_strRecommendInfoMemo = info.GetString("RecommendInfoMemo");
            this.m_nSortOrder = info.GetInt32("SortOrder");
        }

        public string DedailId
        {
            get
            {
                return this.m_strDedailId;
            }
            // Trim runs on the incoming value, so assigning null throws NullReferenceException.
            // For example, " D01 " is stored as "D01".
            set
            {
                this.m_strDedailId = value.Trim();
            }
        }

        public string RecommendCode
        {
            get
            {
                return this.m_strRecommendCode;
            }
            set
            {
                this.m_strRecommendCode = value.Trim();
            }
        }

        public string RecommendSourceId
        {
            get
            {
                return this.m_strRecommendSourceId;
            }
            set
            {
                this.m_strRecommendSourceId = value.Trim();
            }
        }

        public string RecommendInfoMemo
        {
            get
            {
                return this.m_strRecommendInfoMemo;
            }
            set
            {
                this.m_strRecommendInfoMemo = value.Trim();
            }
        }

        public int SortOrder
        {
            get
            {
                return this.m_nSortOrder;
            }
            set
            {
                this.m_nSortOrder = value;
            }
        }

        /// <summary>
        /// Mirrors the deserialization constructor key for key, so both must change together with
        /// Serialize.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            this.m_strDedailId = info.GetString("DedailId");
            this.m_strRecommendCode = info.GetString("RecommendCode");
            this.m_strRecommendSourceId = info.GetString("RecommendSourceId");
            this.m_strRecommendInfoMemo = info.GetString("RecommendInfoMemo");
            this.m_nSortOrder = info.GetInt32("SortOrder");
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("DedailId", this.m_strDedailId, typeof(string));
            info.AddValue("RecommendCode", this.m_strRecommendCode, typeof(string));
            info.AddValue("RecommendSourceId", this.m_strRecommendSourceId, typeof(string));
            info.AddValue("RecommendInfoMemo", this.m_strRecommendInfoMemo, typeof(string));
            info.AddValue("SortOrder", this.m_nSortOrder, typeof(int));
        }

        /// <summary>
        /// Reads the values by position, not by name. The reads are four strings then one int, each
        /// Deserialize consuming the next element. The order must match XmlSerialize exactly, or
        /// values land in the wrong fields or the int read fails.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(string));

            this.m_strDedailId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));

            this.m_strRecommendCode = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));

            this.m_strRecommendSourceId = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(string));

            this.m_strRecommendInfoMemo = (string)serializer.Deserialize(reader);

            serializer = new XmlSerializer(typeof(int));

            this.m_nSortOrder = (int)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the same five values in the order XmlDeserialize reads them. Each string field
        /// produces a string element and SortOrder produces an int element.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(string));

            serializer.Serialize(writer, this.m_strDedailId);

            serializer = new XmlSerializer(typeof(string));

            serializer.Serialize(writer, this.m_strRecommendCode);

            serializer = new XmlSerializer(typeof(string));

            serializer.Serialize(writer, this.m_strRecommendSourceId);

            serializer = new XmlSerializer(typeof(string));

            serializer.Serialize(writer, this.m_strRecommendInfoMemo);

            serializer = new XmlSerializer(typeof(int));

            serializer.Serialize(writer, this.m_nSortOrder);
        }

        public override object Clone()
        {
            return new TBrResourceRecommendDetail(this);
        }

		/// <summary>
		/// The JSON keys match the binary serialization keys, so one field list covers both
		/// formats.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "DedailId", this.m_strDedailId);
			JsonSetString(element, "RecommendCode", this.m_strRecommendCode);
			JsonSetString(element, "RecommendSourceId", this.m_strRecommendSourceId);
			JsonSetString(element, "RecommendInfoMemo", this.m_strRecommendInfoMemo);
			JsonSetInteger(element, "SortOrder", this.m_nSortOrder);
		}

		/// <summary>
		/// Fills the fields directly, so the trimming in the property setters does not apply here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strDedailId = JsonGetString(element, "DedailId");
			this.m_strRecommendCode = JsonGetString(element, "RecommendCode");
			this.m_strRecommendSourceId = JsonGetString(element, "RecommendSourceId");
			this.m_strRecommendInfoMemo = JsonGetString(element, "RecommendInfoMemo");
			this.m_nSortOrder = JsonGetInteger(element, "SortOrder"); 
		}

    }   // class
}
