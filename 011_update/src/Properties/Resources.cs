using System.Drawing;
using System.IO;

namespace update.Properties
{
    /// <summary>
    /// The program's images, embedded in the assembly beside this file.
    /// </summary>
    internal class Resources
    {
        private static Bitmap m_UpdateBack;

        /// <summary>
        /// The updater window's background.
        /// </summary>
        internal static Bitmap update_back
        {
            get
            {
                if (m_UpdateBack == null)
                {
                    // The stream stays open: a Bitmap reads from its stream for as long as it lives.
                    Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("update.Properties.update_back.png");
                    m_UpdateBack = new Bitmap(stream);
                }
                return m_UpdateBack;
            }
        }
    }
}
