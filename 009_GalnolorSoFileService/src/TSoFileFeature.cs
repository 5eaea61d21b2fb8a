/*
 * Holds the descriptive data of one file (name, type code, MIME text, size and uploader) and
 * converts it to and from JSON. JsonElement builds a Hashtable whose values are all strings, and
 * Json encodes that table. JsonParse decodes text back to a Hashtable and rebuilds the object
 * through JsonParseElement and the property setters. Clone and the copy constructor give a
 * separate object with the same values.
 */
using System;
using System.Web;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

using Galnolor.CoBusiness.HttpService;


namespace Galnolor.SoFileService
{
    /// <summary>
    /// FileBalance - TSoFileFeature
    /// </summary>
    public class TSoFileFeature:ICloneable
    {
        #region JSON constant
        /// <summary>
        /// JsonElement and JsonParseElement both use these keys, so a key changed in one place
        /// breaks the round trip.
        /// </summary>
        private const string JSON_FILENAME = "Name";
        private const string JSON_FILETYPE = "Type";
        private const string JSON_FILEMIME = "Mime";
        private const string JSON_FILESIZE = "Size";
        private const string JSON_UPLOADER = "User";
        #endregion

        #region private field
        private string m_strFileName;
        private int m_nFileType;
        private string m_strFileMime;
        private long m_nFileSize;
        private string m_strUploader;
        #endregion

        #region constructor
        /// <summary>
        /// Starts with empty strings and zero numbers, so IsIllegal returns false for a new
        /// instance.
        /// </summary>
        public TSoFileFeature()
        {
            m_strFileName = "";
            m_nFileType = 0;
            m_strFileMime = "";
            m_nFileSize = 0;
            m_strUploader = "";
        }
        /// <summary>
        /// Copies through the getters; the strings are shared by reference, which is enough because
        /// strings are immutable.
        /// </summary>
        public TSoFileFeature(TSoFileFeature refer)
        {
            m_strFileName = refer.FileName;
            m_nFileType = refer.FileType;
            m_strFileMime = refer.FileMime;
            m_nFileSize = refer.FileSize;
            m_strUploader = refer.Uploader;
        }
        #endregion

        #region public property
        public string FileName
        {
            get { return m_strFileName; }
            // The name, MIME and uploader setters pass the value through
            // TCoStringAffair.TrimString; the direct field writes in the constructors skip it.
            set { m_strFileName = TCoStringAffair.TrimString(value); }
        }

        public int FileType
        {
            get { return m_nFileType; }
            set { m_nFileType = value; }
        }

        public string FileMime
        {
            get { return m_strFileMime; }
            set { m_strFileMime = TCoStringAffair.TrimString(value); }
        }

        public long FileSize
        {
            get { return m_nFileSize; }
            set { m_nFileSize = value; }
        }

        public string Uploader
        {
            get { return m_strUploader; }
            set { m_strUploader = TCoStringAffair.TrimString(value); }
        }
        #endregion

        #region public method
        #region Json
        public Hashtable JsonElement()
        {
            Hashtable element = new Hashtable();
            element.Add(JSON_FILENAME, m_strFileName);
            // Numbers are stored as text, so a size of 1024 becomes "1024", and JsonParseElement
            // reads it back with long.Parse.
            element.Add(JSON_FILETYPE, m_nFileType.ToString());
            element.Add(JSON_FILEMIME, m_strFileMime);
            element.Add(JSON_FILESIZE, m_nFileSize.ToString());
            element.Add(JSON_UPLOADER, m_strUploader);
            return element;
        }

        public static TSoFileFeature JsonParseElement(Hashtable element)
        {
            TSoFileFeature feature = new TSoFileFeature();
            feature.FileName = (string)element[JSON_FILENAME];
            // A missing Type or Size key makes the Hashtable return null, and int.Parse or
            // long.Parse then throws ArgumentNullException; non-numeric text throws
            // FormatException.
            feature.FileType = int.Parse((string)element[JSON_FILETYPE]);
            feature.FileMime = (string)element[JSON_FILEMIME];
            feature.FileSize = long.Parse((string)element[JSON_FILESIZE]);
            feature.Uploader = (string)element[JSON_UPLOADER];
            return feature;
        }

        public string Json()
        {
            return JSON.JsonEncode(JsonElement());
        }

        public static TSoFileFeature JsonParse(string strJson)
        {
            // The decoded value must be a Hashtable, otherwise the cast throws
            // InvalidCastException.
            return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
        }
        #endregion

        #region IsIllegal
        public bool IsIllegal()
        {
            // Only a negative size is rejected; a zero size and empty strings are accepted.
            return (m_nFileSize < 0);
        }
        #endregion

        #region clone
        public virtual object Clone()
        {
            // Virtual, so a subclass can return its own copy; this version always returns a
            // TSoFileFeature.
            return new TSoFileFeature(this);
        }
        #endregion
        #endregion
    }
}
