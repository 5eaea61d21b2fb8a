namespace Galnolor.SoFileService
{
   using System;
   using System.Collections;

   using Galnolor.CoCommon;
   using Galnolor.CoCommon.ForAffair;

   /// <summary>
   /// Request feedback
   /// </summary>
   public class TSoFileRequestFeedback : ICloneable
	{
		/// <summary>
		/// These two names label the fields in the JSON form, and both JsonElement and
		/// JsonParseElement rely on them.
		/// </summary>
		private const string JSON_FILETOKEN = "Token";
		private const string JSON_STORAGEADDRESS = "Address";

		//File token
		private string m_strFileToken;
		//Storage address
		private string m_strStorageAddress;

		/// <summary>
		/// Constructor
		/// </summary>
      public TSoFileRequestFeedback()
		{
			// Both fields start empty rather than null.
			m_strFileToken = "";
			m_strStorageAddress = "";
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="refer">Reference the source object</param>
      public TSoFileRequestFeedback(TSoFileRequestFeedback refer)
		{
			m_strFileToken = refer.FileToken;
			m_strStorageAddress = refer.StorageAddress;
		}

		/// <summary>
		/// Property of the m_strFileToken
		/// </summary>
		public string FileToken
		{
			get
			{
				return m_strFileToken;
			}
			set
			{
				// The value is trimmed on every assignment, including the values JsonParseElement
				// reads in.
				m_strFileToken = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		/// Property of the m_strStorageAddress
		/// </summary>
		public string StorageAddress
		{
			get
			{
				return m_strStorageAddress;
			}
			set
			{
				m_strStorageAddress = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		/// Json of the object element
		/// </summary>
		/// <returns>Return the Json object</returns>
      public Hashtable JsonElement()
		{
			Hashtable element = new Hashtable();
			// Indexer assignment overwrites an existing entry, whereas Hashtable.Add would throw
			// on a duplicate.
			element[JSON_FILETOKEN] = m_strFileToken;
			element[JSON_STORAGEADDRESS] = m_strStorageAddress;
			return element;
		}

		/// <summary>
		/// Parse the Json element
		/// </summary>
		/// <param name="element">Json hash table</param>
      /// <returns>Return the TSoFileRequestFeedback object</returns>
      public static TSoFileRequestFeedback JsonParseElement(Hashtable element)
		{
			TSoFileRequestFeedback obj = new TSoFileRequestFeedback();
			obj.FileToken = (string)element[JSON_FILETOKEN];
			obj.StorageAddress = (string)element[JSON_STORAGEADDRESS];
			return obj;
		}

		/// <summary>
		/// Format the object to a Json string
		/// </summary>
		/// <returns>Return the Json string</returns>
		public string Json()
		{
			return JSON.JsonEncode(JsonElement());
		}

		/// <summary>
		/// Parse a Json string to a object
		/// </summary>
		/// <param name="strJson">Json string</param>
      /// <returns>Return the TSoFileRequestFeedback object</returns>
      public static TSoFileRequestFeedback JsonParse(string strJson)
		{
			// The decoded JSON must be an object, or the Hashtable cast throws.
			return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
		}


      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public virtual object Clone()
      {
         return new TSoFileRequestFeedback(this);
      }
   }
}
