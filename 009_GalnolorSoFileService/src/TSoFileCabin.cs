namespace Galnolor.SoFileService
{
   using System;
   using System.Collections;

   using Galnolor.CoCommon;
   using Galnolor.CoCommon.ForAffair;

   /// <summary>
   /// This is a serializable record of one storage cabin, exchanged with the directory service as
   /// JSON whose field names are the constants below.
   /// </summary>
   public class TSoFileCabin : System.ICloneable
   {
      /// <summary>
      /// These strings are the wire field names. Changing one stops JsonParseElement from finding
      /// the field in records written with the old name.
      /// </summary>
      private const string JSON_CABINCODE = "Code";
      private const string JSON_CABINPATH = "Path";
      private const string JSON_CLUSTERSIZE = "Cluster";
      private const string JSON_INITIALSIZE = "Initial";
      private const string JSON_CURRENTSIZE = "Current";
      private const string JSON_CABINSTATEE = "State";
      private const string JSON_VIRTUALDIRECTORY = "VirtualDirectory";
      private const string JSON_SHAREADDRESS = "ShareAddress";

      //A storage code of the storage
      private string m_strCabinCode;
      //A storage path of the storage
      private string m_strCabinPath;
      //Cluster size
      private int m_nClusterSize;
      //Initial size
      private long m_lInitialSize;
      //Current size
      private long m_lCurrentSize;
      //State
      private SoFileCabinState m_CabinState;
      //Virtual directory of use to access the storage
      private string m_strVirtualDirectory;
      //Share address is the entire IP/instance for this server
      private string m_strShareAddress;

		/// <summary>
		/// Constructor
		/// </summary>
      public TSoFileCabin()
		{
         // Strings start empty, not null, so IsIllegal can read Length without a null check. A new
         // cabin counts as illegal until code, path, virtual directory and share address are set.
         m_strCabinCode = "";
         m_strCabinPath = "";
         m_nClusterSize = 0;
         m_lInitialSize = 0;
         m_lCurrentSize = 0;
         m_CabinState = SoFileCabinState.Unknown;
         m_strVirtualDirectory = "";
         m_strShareAddress = "";
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="refer">Reference the source object</param>
      public TSoFileCabin(TSoFileCabin refer)
		{
         // This copies through the getters. Every field is a string or a value type, so the copy
         // shares no mutable state with the source.
         m_strCabinCode = refer.CabinCode;
         m_strCabinPath = refer.CabinPath;
         m_nClusterSize = refer.ClusterSize;
         m_lInitialSize = refer.InitialSize;
         m_lCurrentSize = refer.CurrentSize;
         m_CabinState = refer.CabinState;
         m_strVirtualDirectory = refer.VirtualDirectory;
         m_strShareAddress = refer.ShareAddress;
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
            // The setters trim, and JsonParseElement assigns through them, so parsed values are
            // trimmed too.
            m_strCabinCode = TCoStringAffair.TrimString(value);
         }
		}

		/// <summary>
		/// Property of the m_strCabinPath
		/// </summary>
		public string CabinPath
		{
			get
			{
            return m_strCabinPath;
			}
         set
         {
            m_strCabinPath = TCoStringAffair.TrimString(value);
         }
		}

		/// <summary>
		/// Property of the m_nClusterSize
		/// </summary>
		public int ClusterSize
		{
			get
			{
            return m_nClusterSize;
			}
         set
         {
            m_nClusterSize = value;
         }
		}

		/// <summary>
		/// Property of the m_lInitialSize
		/// </summary>
		public long InitialSize
		{
			get
			{
            return m_lInitialSize;
			}
         set
         {
            m_lInitialSize = value;
         }
		}

		/// <summary>
		/// Property of the m_lCurrentSize
		/// </summary>
		public long CurrentSize
		{
			get
			{
            return m_lCurrentSize;
			}
         set
         {
            m_lCurrentSize = value;
         }
		}

		/// <summary>
		/// Property of the m_CabinState
		/// </summary>
		public SoFileCabinState CabinState
		{
			get
			{
            return m_CabinState;
			}
         set
         {
            m_CabinState = value;
         }
		}

		/// <summary>
		/// Property of the m_strVirtualDirectory
		/// </summary>
		public string VirtualDirectory
		{
			get
			{
            return m_strVirtualDirectory;
			}
         set
         {
            m_strVirtualDirectory = TCoStringAffair.TrimString(value);
         }
		}

		/// <summary>
		/// Property of the m_strShareAddress
		/// </summary>
		public string ShareAddress
		{
			get
			{
            return m_strShareAddress;
			}
         set
         {
            m_strShareAddress = TCoStringAffair.TrimString(value);
         }
		}

		/// <summary>
		/// Json of the object element
		/// </summary>
		/// <returns>Return the Json object</returns>
      public Hashtable JsonElement()
		{
			Hashtable element = new Hashtable();
         element.Add(JSON_CABINCODE, m_strCabinCode);
         element.Add(JSON_CABINPATH, m_strCabinPath);
         // Numbers and the state are written as strings. JsonParseElement reads them back with
         // int.Parse and long.Parse, which throw if a field is missing or not numeric.
         element.Add(JSON_CLUSTERSIZE, m_nClusterSize.ToString());
         element.Add(JSON_INITIALSIZE, m_lInitialSize.ToString());
         element.Add(JSON_CURRENTSIZE, m_lCurrentSize.ToString());
         element.Add(JSON_CABINSTATEE, ((int)m_CabinState).ToString());
         element.Add(JSON_VIRTUALDIRECTORY, m_strVirtualDirectory);
         element.Add(JSON_SHAREADDRESS, m_strShareAddress);
			return element;
		}

		/// <summary>
		/// Parse the Json element
		/// </summary>
		/// <param name="element">Json hash table</param>
      /// <returns>Return the TSoFileCabin object</returns>
      public static TSoFileCabin JsonParseElement(Hashtable element)
		{
			TSoFileCabin obj = new TSoFileCabin();
			obj.CabinCode = (string)element[JSON_CABINCODE];
			obj.CabinPath = (string)element[JSON_CABINPATH];
			obj.ClusterSize = int.Parse((string)element[JSON_CLUSTERSIZE]);
			obj.InitialSize = long.Parse((string)element[JSON_INITIALSIZE]);
			obj.CurrentSize = long.Parse((string)element[JSON_CURRENTSIZE]);
			obj.CabinState = (SoFileCabinState)int.Parse((string)element[JSON_CABINSTATEE]);
			obj.VirtualDirectory = (string)element[JSON_VIRTUALDIRECTORY];
			obj.ShareAddress = (string)element[JSON_SHAREADDRESS];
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
      /// <returns>Return the TSoFileCabin object</returns>
      public static TSoFileCabin JsonParse(string strJson)
		{
			return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
		}

		/// <summary>
		/// The property detects: whether the object true mended?
		/// </summary>
		/// <returns>The return content is to mend true/false</returns>
		public bool IsIllegal()
		{
         // A true result means invalid. A cluster size of zero passes, because GetOccupancy treats
         // it as no rounding. The sizes and the state are not checked.
         return m_strCabinCode.Length == 0 || m_strCabinPath.Length == 0 ||
            m_nClusterSize < 0 || m_strVirtualDirectory.Length == 0 ||
            m_strShareAddress.Length == 0;
		}

      /// <summary>
      /// File (average sector) occupies the space size
      /// </summary>
      /// <param name="nFileSize">File size</param>
      /// <returns>Return the space size</returns>
      public long GetOccupancy(long nFileSize)
      {
         // Without a positive cluster size, a file occupies exactly its own size.
         if (m_nClusterSize <= 0)
         {
            return nFileSize;
         }
         else
         {
            // This rounds up to whole clusters, and decimal division keeps the fraction that
            // integer division would drop. With cluster 4096 and file 5000, ceiling(1.22) = 2
            // clusters, which is 8192. A file of 0 gives 0.
            return (long)Math.Ceiling((decimal)nFileSize / m_nClusterSize) * m_nClusterSize;
         }
      }

      /// <summary>
      /// Current size whether enough
      /// </summary>
      /// <param name="nFileSize">File size</param>
      /// <returns>Return true if enough else false</returns>
      public bool Enough(long nFileSize)
      {
         // A cabin whose current size is zero or less never has room, not even for an empty file.
         if (m_lCurrentSize <= 0)
         {
            return false;
         }
         else
         {
            // CurrentSize is compared here as the space still available, against the rounded
            // occupancy rather than the raw file size.
            return GetOccupancy(nFileSize) <= m_lCurrentSize;
         }
      }

      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public virtual object Clone()
      {
         return new TSoFileCabin(this);
      }
   }
}
