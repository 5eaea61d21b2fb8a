/*
 * Keeps one resource object of type T per culture, keyed by lowercased culture name, with the
 * empty name as the default. Current resolves the thread's UI culture and falls back to that
 * default. GetResourceFile and GetResourceFiles map culture names to paths of the form
 * master.culture.ext, and AddResource registers a loaded object for a culture. Reset empties the
 * store under the write lock and then calls the abstract ResetResource. The culture list and the
 * dictionary are read and written under one reader-writer lock.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.IO;

using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
  public abstract class TBoCultureContainer<T> where T : class
  {
    #region attribute

    /// <summary>
    /// Holds the lowercased names of every culture .NET reports and is used to reject unknown
    /// names. The invariant culture's name is the empty string, so "" passes and serves as the
    /// default key. Because the field is static in a generic class, one copy is built for each
    /// distinct T.
    /// </summary>
    private static StringCollection         m_scCulture;

    private TCoRwLock                       m_Lock;

    /// <summary>
    /// m_Cultures keeps names as first spelled, in insertion order, for GetCultureNames.
    /// m_Resources is keyed by the lowercased name, and AddResource keeps one list entry per key.
    /// </summary>
    private List<string>                    m_Cultures;
    private Dictionary<string, T>           m_Resources;

    protected abstract void ResetResource();
    #endregion// attribute

    #region static
    static TBoCultureContainer()
    {
      m_scCulture = new StringCollection();

      CultureInfo[] aCiCultures = CultureInfo.GetCultures( CultureTypes.AllCultures );
      foreach (CultureInfo CiCulture in aCiCultures)
        m_scCulture.Add(CiCulture.Name.ToLower());      
    }
    #endregion // static

    #region constructor

    public TBoCultureContainer()
    {
      m_Lock                       = new TCoRwLock();
      m_Cultures                   = new List<string>();
      m_Resources                  = new Dictionary<string, T>();
    }
    #endregion // constructor

    #region property

    public T Default
    {
      get { return GetDefaultResource(); }
    }


    public T Current
    {
      get { return GetCurrentRecource(); }
    }

    public T this[string strCultureName]
    {
      get
      { 
        string        strCultureKey;

        // For example, "  zh-TW " becomes the key "zh-tw". Unlike Current, this has no fallback,
        // so an unknown culture gives null.
        strCultureName  = TCoStringAffair.TrimString( strCultureName );
        strCultureKey   = strCultureName.ToLower();

        m_Lock.BeginRead( -1 );

        T             Resource;
        bool          bItem;
        bItem = m_Resources.TryGetValue( strCultureKey, out Resource );

        m_Lock.EndRead();

        return bItem ? Resource : default(T);
      }
    }

    #endregion // property

    #region private

    /// <summary>
    /// For example, "C:\res\menu.xml" gives "C:\res\", "menu" and ".xml". Any exception while
    /// splitting gives false, including the one raised when a root path yields a null directory. A
    /// path with no file name part also gives false.
    /// </summary>
    private Boolean SplitPath( string strFullPath, out string strDirectoryName, out string strMasterName, out string strExtension )
    {
      strDirectoryName = "";
      strMasterName    = "";
      strExtension     = "";
      
      strFullPath = TCoStringAffair.TrimString( strFullPath );
      
      if ( strFullPath.Length==0 )
        return false;

      try
      {
        strDirectoryName = Path.GetDirectoryName( strFullPath ).TrimEnd( ' ' );
        strMasterName    = Path.GetFileNameWithoutExtension( strFullPath ).TrimStart( ' ' );
        strExtension     = Path.GetExtension( strFullPath ).TrimEnd( ' ' );
      }
      catch
      {
        return false;
      }      
            
      if ( strDirectoryName.Length > 0 )
      {
        // The separator is appended so that the directory and a file name can be joined. A bare
        // file name leaves the directory empty.
        if (! strDirectoryName.EndsWith("\\") )
          strDirectoryName = strDirectoryName + "\\";
      }      

      if (strMasterName.Length==0)
        return false;

      return true;
    }

    #endregion

    #region protected

    /// <summary>
    /// For example, ("C:\res\menu.xml", "zh-TW") gives "C:\res\menu.zh-TW.xml". An empty culture
    /// gives the default path itself. An unrecognised culture or a path that cannot be split gives
    /// null. The culture keeps its trimmed spelling.
    /// </summary>
    protected string GetResourceFile( string strDefaultFile, string strCultureName )
    {
      string        strDirectory;
      string        strMaster;
      string        strExtension;
      string        strFile;
      string        strFullPath;
      
      strCultureName = TCoStringAffair.TrimString( strCultureName );

      if ( strCultureName.Length > 0 )
      {
        if ( m_scCulture.IndexOf( strCultureName.ToLower() ) == -1 )
          return null;
      }

      if ( ! SplitPath( strDefaultFile, out strDirectory, out strMaster, out strExtension ) )
        return null;

      strFile     = strCultureName.Length == 0 ? strMaster + strExtension : strMaster + "." + strCultureName + strExtension;
      strFullPath = Path.Combine( strDirectory, strFile );

      return strFullPath;
    }

    protected Dictionary<string, string> GetResourceFiles( string strFullPath )
    {
      string              strDirectory;
      string              strMaster;
      string              strExtension;
      string              strCulture;

      string[]            astrFile;
      int                 i;
      Dictionary<string, string> htCulture;
      
      if ( ! SplitPath( strFullPath, out strDirectory, out strMaster, out strExtension ) )
        return new Dictionary<string, string>();

      try 
      {
        // For menu.xml the pattern is "menu.*.xml". An empty directory, as for a bare file name,
        // makes GetFiles throw, and an empty dictionary is returned.
        astrFile = Directory.GetFiles( strDirectory, strMaster + ".*" + strExtension );
      }
      catch
      {
        return new Dictionary<string, string>();
      }
      
      htCulture = new Dictionary<string, string>();

      // default file.
      if (File.Exists( strFullPath ))
        htCulture.Add( "", strFullPath );
      
      // culture files.
      for ( i = 0; i < astrFile.Length; i++ )
      {
        // For "menu.zh-TW.xml", the file name without extension is "menu.zh-TW", its extension is
        // ".zh-TW", and the culture is "zh-TW". Files whose middle part is not a known culture
        // name are skipped, and keys keep the file's own case.
        strMaster    = Path.GetFileNameWithoutExtension( astrFile[i] ).TrimStart( ' ' );
        strExtension = Path.GetExtension( strMaster ).TrimEnd( ' ' );

        if ( strExtension.Length == 0 )
          continue;
        strCulture = strExtension.Substring( 1 ).Trim();
        if ( m_scCulture.IndexOf( strCulture.ToLower() ) == -1 )
          continue;
        
        htCulture.Add( strCulture, astrFile[i] );
      }

      return htCulture;
    }

    /// <summary>
    /// A null resource or an unknown culture is ignored without error. An existing key is replaced
    /// in place and is not added to m_Cultures again: adding "zh-TW" and then "ZH-tw" leaves one
    /// entry that is listed as "zh-TW".
    /// </summary>
    protected void AddResource( string strCultureName, T resource )
    {
      string strCultureKey;

      if (resource==null)
        return;

      strCultureName = TCoStringAffair.TrimString( strCultureName );
      strCultureKey  = strCultureName.ToLower();
      if ( m_scCulture.IndexOf( strCultureKey ) == -1 )
        return;
      
      m_Lock.BeginWrite( -1 );
      if (m_Resources.ContainsKey( strCultureKey ))
        m_Resources[strCultureKey] = resource;
      else
      {
        m_Cultures.Add( strCultureName );
        m_Resources.Add( strCultureKey, resource );
      }
      m_Lock.EndWrite();
    }

    #endregion

    #region public

    public string[] GetCultureNames()
    {
      string[]          temp;

      m_Lock.BeginRead( -1 );
      temp = m_Cultures.ToArray();
      m_Lock.EndRead();

      return temp;
    }

    public T[] GetResources()
    {
      List<T>           temp;
      
      // The values are copied under the read lock, so the caller can use the array without holding
      // the lock.
      temp  = new List<T>();
      m_Lock.BeginRead( -1 );
      foreach( T Resource in m_Resources.Values )
        temp.Add( Resource );
      m_Lock.EndRead();

      return temp.ToArray();
    }
    
    public T GetDefaultResource()
    {
      T               Resource;
      bool            bItem;   
      
      m_Lock.BeginRead( -1 );
      bItem = m_Resources.TryGetValue( "", out Resource );
      m_Lock.EndRead();

      return bItem ? Resource : default(T);
    }
    
    public T GetCurrentRecource()
    {
      string          strCultureKey;

      T               Resource;
      bool            bItem;   

      // With a UI culture of "zh-TW" that was never added, the lookup falls back to the ""
      // default. If that is missing too, the result is null. A parent culture such as "zh" is not
      // tried.
      strCultureKey = TCoStringAffair.TrimString(Thread.CurrentThread.CurrentUICulture.Name).ToLower();

      m_Lock.BeginRead( -1 );

      bItem = m_Resources.TryGetValue( strCultureKey,  out Resource );
      if ( ! bItem )
        bItem = m_Resources.TryGetValue( "", out Resource );
      
      m_Lock.EndRead();

      return bItem ? Resource : default(T);
    }

    public void Reset()
    {
      m_Lock.BeginWrite( -1 );
      m_Cultures.Clear();
      m_Resources.Clear();
      m_Lock.EndWrite();

      // The hook runs after the write lock is released, when the container is already empty.
      ResetResource();
    }

    #endregion
  }
}
