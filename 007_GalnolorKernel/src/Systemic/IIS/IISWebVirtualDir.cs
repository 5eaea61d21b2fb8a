/*
 * Wraps an IIS directory entry reached through System.DirectoryServices and exposes its Path
 * property through a local cache. Path is read from the entry on first access, a set changes only
 * the cache, and Commit writes the cache back. Errors from the entry are wrapped in IISException.
 */
namespace Galnolor.Kernel.Systemic.IIS
{
    using System;
    using System.DirectoryServices;

    public class IISWebVirtualDir
    {
        private const string PROPERTY_PATH = "Path";
        private DirectoryEntry m_Entry;
        private string m_Path;

        internal IISWebVirtualDir(DirectoryEntry entry)
        {
            this.m_Entry = entry;
        }

        /// <summary>
        /// Reading Path here loads it from the entry if it was never set, so a Commit without a
        /// prior set writes back the stored value unchanged.
        /// </summary>
        public void Commit()
        {
            try
            {
                if (this.Path != null)
                {
                    SetPropertyPath(this.m_Entry.Properties, this.m_Path);
                    this.m_Entry.CommitChanges();
                }
            }
            catch (Exception exception)
            {
                throw new IISException(null, exception);
            }
        }

        internal static string GetPropertyPath(PropertyCollection properties)
        {
            return (string) properties["Path"].Value;
        }

        /// <summary>
        /// Reloads the entry's properties but leaves m_Path alone, so Path keeps returning the
        /// cached value.
        /// </summary>
        public void RefreshCache()
        {
            try
            {
                this.m_Entry.RefreshCache();
            }
            catch (Exception exception)
            {
                throw new IISException(null, exception);
            }
        }

        internal static void SetPropertyPath(PropertyCollection properties, string path)
        {
            properties["Path"].Value = path;
        }

        internal DirectoryEntry Entry
        {
            get
            {
                return this.m_Entry;
            }
        }

        public string Path
        {
            get
            {
                if (this.m_Path == null)
                {
                    this.m_Path = GetPropertyPath(this.m_Entry.Properties);
                }
                return this.m_Path;
            }
            set
            {
                this.m_Path = value;
            }
        }
    }
}
