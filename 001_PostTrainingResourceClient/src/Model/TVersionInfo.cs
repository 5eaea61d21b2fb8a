/*
 * Holds a version string, a download link and a message, which are either set through properties
 * or read from a JsonMap. Each of the three properties gets and sets its private field without
 * checks.
 */
using Galnolor.Kernel.Data;
using System;
using System.Text;

namespace PostTrainingResourceClient.Model
{
    public class TVersionInfo
    {
        private String version;
        private String downLoadUrl;
        private String message;
        public TVersionInfo()
        {
        }
        /// <summary>
        /// Copies the "version", "message" and "url" entries of the map into the properties; the
        /// map itself is not kept.
        /// </summary>
        public TVersionInfo(JsonMap map)
        {
            Version = map.GetString("version");
            Message = map.GetString("message");
            // The link is read from the key "url", which does not match the property name.
            DonwLoadURL = map.GetString("url");
        }


        public String Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }
        public String DonwLoadURL
        {
            get
            {
                return downLoadUrl;
            }
            set
            {
                downLoadUrl = value;
            }
        }
        public String Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
    }
}
