namespace Galnolor.SoFileService
{
   using System;
   using System.Collections;

   using Galnolor.CoCommon;
   using Galnolor.CoCommon.ForAffair;

   /// <summary>
   /// A file primary information
   /// </summary>
   public class TSoFilePrimaryInfo : ICloneable
   {
      /// <summary>
      /// These short names form the JSON record. TSoFileExtendInfo writes "Key" into the same
      /// table, so none of these may be "Key".
      /// </summary>
      private const string JSON_FILEID = "Id";
      private const string JSON_ORIGINALNAME = "Name";
      private const string JSON_FILETYPE = "Type";
      private const string JSON_FILEMIME = "Mime";
      private const string JSON_FILESIZE = "Size";
      private const string JSON_UPLOADER = "User";
      private const string JSON_UPLOADTIME = "Time";
      private const string JSON_FILEINDEX = "Index";
      private const string JSON_CABINCODE = "Cabin";

      //A file id
      private string m_strFileId;
      //A original name
      private string m_strOriginalName;
      //A file type
      private int m_nFileType;
      //A file mime
      private string m_strFileMime;
      //A file size
      private long m_nFileSize;
      //Who uploaded the file
      private string m_strUploader;
      //A upload time. When the file uploaded to the file service
      private DateTime m_dtUploadTime;
      //File index
      private long m_lFileIndex;
      //Which cabin the file located
      private string m_strCabinCode;

      /// <summary>
      /// Constructor
      /// </summary>
      public TSoFilePrimaryInfo()
      {
         m_strFileId = "";
         m_strOriginalName = "";
         m_nFileType = 0;
         m_strFileMime = "";
         m_nFileSize = 0;
         m_strUploader = "";
         // A new record is stamped with the local current time.
         m_dtUploadTime = DateTime.Now;
         m_lFileIndex = 0;
         m_strCabinCode = "";
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="refer">Reference the source object</param>
      public TSoFilePrimaryInfo(TSoFilePrimaryInfo refer)
      {
         // This is a field-by-field copy. Strings are immutable and the rest are value types, so
         // nothing is shared with the source.
         m_strFileId = refer.FileId;
         m_strOriginalName = refer.OriginalName;
         m_nFileType = refer.FileType;
         m_strFileMime = refer.FileMime;
         m_nFileSize = refer.FileSize;
         m_strUploader = refer.Uploader;
         m_dtUploadTime = refer.UploadTime;
         m_lFileIndex = refer.FileIndex;
         m_strCabinCode = refer.CabinCode;
      }

      /// <summary>
      /// Property of the m_strFileId
      /// </summary>
      public string FileId
      {
         get
         {
            return m_strFileId;
         }
         set
         {
            m_strFileId = TCoStringAffair.TrimString(value);
         }
      }

      /// <summary>
      /// Property of the m_strOriginalName
      /// </summary>
      public string OriginalName
      {
         get
         {
            return m_strOriginalName;
         }
         set
         {
            m_strOriginalName = TCoStringAffair.TrimString(value);
         }
      }

      /// <summary>
      /// Property of the m_nFileType
      /// </summary>
      public int FileType
      {
         get
         {
            return m_nFileType;
         }
         set
         {
            m_nFileType = value;
         }
      }

      /// <summary>
      /// Property of the m_strFileMime
      /// </summary>
      public string FileMime
      {
         get
         {
            return m_strFileMime;
         }
         set
         {
            m_strFileMime = TCoStringAffair.TrimString(value);
         }
      }

      /// <summary>
      /// Property of the m_nFileSize
      /// </summary>
      public long FileSize
      {
         get
         {
            return m_nFileSize;
         }
         set
         {
            m_nFileSize = value;
         }
      }

      /// <summary>
      /// Property of the m_strUploader
      /// </summary>
      public string Uploader
      {
         get
         {
            return m_strUploader;
         }
         set
         {
            m_strUploader = TCoStringAffair.TrimString(value);
         }
      }

      /// <summary>
      /// Property of the m_dtUploadTime
      /// </summary>
      public DateTime UploadTime
      {
         get
         {
            return m_dtUploadTime;
         }
         set
         {
            m_dtUploadTime = value;
         }
      }

      /// <summary>
      /// Property of the m_lFileIndex
      /// </summary>
      public long FileIndex
      {
         get
         {
            return m_lFileIndex;
         }
         set
         {
            m_lFileIndex = value;
         }
      }

      /// <summary>
      /// Property of the m_strCabinCode
      /// </summary>
      public string CabinCode
      {
         get
         {
            return m_strCabinCode;
         }
         set
         {
            m_strCabinCode = TCoStringAffair.TrimString(value);
         }
      }

		/// <summary>
		/// Store the object element to the hash table
		/// </summary>
		/// <param name="hash">Hash table</param>
		internal void ToHashtable(Hashtable hash)
		{
			// Numbers are stored as strings and the time in TCoJsonHelper's date form, so
			// FromHashtable has to parse each one back with the matching method.
			hash[JSON_FILEID] = m_strFileId;
			hash[JSON_ORIGINALNAME] = m_strOriginalName;
			hash[JSON_FILETYPE] = m_nFileType.ToString();
			hash[JSON_FILEMIME] = m_strFileMime;
         hash[JSON_FILESIZE] = m_nFileSize.ToString();
         hash[JSON_UPLOADER] = m_strUploader;
			hash[JSON_UPLOADTIME] = TCoJsonHelper.JsonDateTimeToString(m_dtUploadTime);
			hash[JSON_FILEINDEX] = m_lFileIndex.ToString();
			hash[JSON_CABINCODE] = m_strCabinCode;
		}

		/// <summary>
		/// Read back from the element which stored in the hash table
		/// </summary>
		/// <param name="hash">Hash table</param>
		internal void FromHashtable(Hashtable hash)
		{
			// Fields are assigned directly rather than through the setters. A missing or
			// non-numeric number field makes int.Parse or long.Parse throw.
			m_strFileId = TCoStringAffair.TrimString((string)hash[JSON_FILEID]);
			m_strOriginalName = TCoStringAffair.TrimString((string)hash[JSON_ORIGINALNAME]);
			m_nFileType = int.Parse((string)hash[JSON_FILETYPE]);
			m_strFileMime = TCoStringAffair.TrimString((string)hash[JSON_FILEMIME]);
         m_nFileSize = long.Parse((string)hash[JSON_FILESIZE]);
         m_strUploader = TCoStringAffair.TrimString((string)hash[JSON_UPLOADER]);
			m_dtUploadTime = TCoJsonHelper.JsonStringToDateTime((string)hash[JSON_UPLOADTIME]);
			m_lFileIndex = long.Parse((string)hash[JSON_FILEINDEX]);
			m_strCabinCode = (string)hash[JSON_CABINCODE];
		}

      /// <summary>
      /// Json of the object element
      /// </summary>
      /// <returns>Return the Json object</returns>
      public Hashtable JsonElement()
      {
         Hashtable element = new Hashtable();
			// This call is non-virtual. Through a TSoFilePrimaryInfo reference it always runs the
			// base ToHashtable, so the extended "Key" field is not written.
			ToHashtable(element);
         return element;
      }

      /// <summary>
      /// Parse the Json element
      /// </summary>
      /// <param name="element">Json hash table</param>
      /// <returns>Return the TSoFilePrimaryInfo object</returns>
      public static TSoFilePrimaryInfo JsonParseElement(Hashtable element)
      {
         TSoFilePrimaryInfo obj = new TSoFilePrimaryInfo();
			obj.FromHashtable(element);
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
      /// <returns>Return the TSoFilePrimaryInfo object</returns>
      public static TSoFilePrimaryInfo JsonParse(string strJson)
      {
         return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
      }

      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public virtual object Clone()
      {
         return new TSoFilePrimaryInfo(this);
      }
   }

   /// <summary>
   /// A file extend information
   /// </summary>
   public class TSoFileExtendInfo : TSoFilePrimaryInfo
   {
		/// <summary>
		/// This extra field name carries the encryption key next to the base fields.
		/// </summary>
		private const string JSON_ENCRYPTKEY = "Key";

		//Encryption key
		private string m_strEncryptKey;

      /// <summary>
      /// Constructor
      /// </summary>
      public TSoFileExtendInfo()
		{
			// The key starts empty, so a record without a key still serializes a string.
			m_strEncryptKey = "";
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="refer">Reference the source object</param>
      public TSoFileExtendInfo(TSoFileExtendInfo refer)
			: base(refer)
		{
			m_strEncryptKey = refer.EncryptKey;
		}

		/// <summary>
		/// Property of the m_strEncryptKey
		/// </summary>
		public string EncryptKey
		{
			get
			{
				return m_strEncryptKey;
			}
			set
			{
				// Unlike the other string fields, the key does not pass through TrimString.
				m_strEncryptKey = TCoStringAffair.NullString(value);
			}
		}

		/// <summary>
		/// Store the object element to the hash table
		/// </summary>
		/// <param name="hash">Hash table</param>
      internal new void ToHashtable(Hashtable hash)
		{
			// The base fields go in first, then the key, all into the same table.
			base.ToHashtable(hash);
			hash[JSON_ENCRYPTKEY] = m_strEncryptKey;
		}

		/// <summary>
		/// Read back from the element which stored in the hash table
		/// </summary>
		/// <param name="hash">Hash table</param>
      internal new void FromHashtable(Hashtable hash)
		{
			base.FromHashtable(hash);
			m_strEncryptKey = TCoStringAffair.NullString((string)hash[JSON_ENCRYPTKEY]);
		}

      /// <summary>
      /// Json of the object element
      /// </summary>
      /// <returns>Return the Json object</returns>
      public new Hashtable JsonElement()
      {
         Hashtable element = new Hashtable();
			// ToHashtable, FromHashtable, JsonElement, JsonParseElement, Json and JsonParse hide
			// the base members with new rather than overriding them. Which one runs depends on the
			// static type of the reference, and only Clone is virtual.
			ToHashtable(element);
         return element;
      }

      /// <summary>
      /// Parse the Json element
      /// </summary>
      /// <param name="element">Json hash table</param>
      /// <returns>Return the TSoFileExtendInfo object</returns>
      public static new TSoFileExtendInfo JsonParseElement(Hashtable element)
      {
         TSoFileExtendInfo obj = new TSoFileExtendInfo();
			// This resolves to the hiding FromHashtable, so the key is read along with the base
			// fields.
			obj.FromHashtable(element);
         return obj;
      }

      /// <summary>
      /// Format the object to a Json string
      /// </summary>
      /// <returns>Return the Json string</returns>
      public new string Json()
      {
         return JSON.JsonEncode(JsonElement());
      }

      /// <summary>
      /// Parse a Json string to a object
      /// </summary>
      /// <param name="strJson">Json string</param>
      /// <returns>Return the TSoFileExtendInfo object</returns>
      public static new TSoFileExtendInfo JsonParse(string strJson)
      {
         return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
      }

      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public override object Clone()
      {
         // This overrides the virtual Clone, so cloning through a TSoFilePrimaryInfo reference
         // still yields a TSoFileExtendInfo that keeps its key.
         return new TSoFileExtendInfo(this);
      }
   }
}
