namespace Galnolor.SoFileService
{
   using System;
   using System.Collections;

   using Galnolor.CoCommon;
   using Galnolor.CoCommon.ForAffair;

   /// <summary>
   /// A file balance configure
   /// </summary>
   public class TSoFileBalanceConfig : System.ICloneable
	{
		/// <summary>
		/// This is the wire field name for the upload request life, and its value travels as a
		/// string.
		/// </summary>
		private const string JSON_UPLOADREQUESTLIFE = "UreqLife";

		//Upload request living time(in seconds) before turning over to the storage services
		private int m_nUploadRequestLife;

      /// <summary>
      /// Constructor
      /// </summary>
      public TSoFileBalanceConfig()
		{
			// The default of zero is what IsIllegal reports as invalid, so a new config fails
			// validation until a positive life is set.
			m_nUploadRequestLife = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="refer">Reference the source object</param>
      public TSoFileBalanceConfig(TSoFileBalanceConfig refer)
		{
			m_nUploadRequestLife = refer.UploadRequestLife;
		}

		/// <summary>
		/// Property of the m_nUploadRequestLife
		/// </summary>
		public int UploadRequestLife
		{
			get
			{
            return m_nUploadRequestLife;
			}
         set
         {
            m_nUploadRequestLife = value;
         }
		}

		/// <summary>
		/// Json of the object element
		/// </summary>
		/// <returns>Return the Json object</returns>
      public Hashtable JsonElement()
		{
			Hashtable element = new Hashtable();
			element.Add(JSON_UPLOADREQUESTLIFE, m_nUploadRequestLife.ToString());
			return element;
		}

		/// <summary>
		/// Parse the Json element
		/// </summary>
		/// <param name="element">Json hash table</param>
      /// <returns>Return the TSoFileBalanceConfig object</returns>
      public static TSoFileBalanceConfig JsonParseElement(Hashtable element)
		{
			TSoFileBalanceConfig obj = new TSoFileBalanceConfig();
			// int.Parse throws if the field is missing or not an integer.
			obj.UploadRequestLife = int.Parse((string)element[JSON_UPLOADREQUESTLIFE]);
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
      /// <returns>Return the TSoFileBalanceConfig object</returns>
      public static TSoFileBalanceConfig JsonParse(string strJson)
		{
			return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
		}

		/// <summary>
		/// The property detects: whether the object true mended?
		/// </summary>
		/// <returns>The return content is to mend true/false</returns>
		public bool IsIllegal()
		{
			// A true result means invalid. The life must be a positive number of seconds.
			return m_nUploadRequestLife <= 0;
		}

      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public virtual object Clone()
      {
         return new TSoFileBalanceConfig(this);
      }
   }
}
