using System.Runtime.InteropServices;

namespace PostTrainingResourceClient.Script
{
    /// <summary>
    /// Base of the scripts a page or a form calls; visible to COM so that a page's script can
    /// reach its public methods.
    /// </summary>
    [ComVisible(true)]
    public class TBaseScript
    {
    }
}
