/*
 * Gives subclasses protected Track, Trackie and Trackey calls and public tracker registration, all
 * passed straight on to one Trackbuter created in the constructor. That shared instance holds
 * whatever state registration and tracking use, so trackers registered here receive what the
 * subclass tracks.
 */
namespace Galnolor.Kernel.Common
{
    public class Trackfactor : ITrackrop
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so each instance keeps one Trackbuter
        /// for its whole life.
        /// </summary>
        private Trackbuter m_Trackbuter;

        public Trackfactor()
        {
            m_Trackbuter = new Trackbuter();
        }

        protected void Track(object content)
        {
            m_Trackbuter.Track(content);
        }

        protected void Track(params object[] contents)
        {
            m_Trackbuter.Track(contents);
        }

        protected void Trackie(string delimiter, params object[] contents)
        {
            m_Trackbuter.Trackie(delimiter, contents);
        }

        protected void Trackey(params object[] contents)
        {
            m_Trackbuter.Trackey(contents);
        }

        public void RegisterTracker(ITracker tracker, string source)
        {
            m_Trackbuter.RegisterTracker(tracker, source);
        }

        public void UnregisterTracker(ITracker tracker)
        {
            m_Trackbuter.UnregisterTracker(tracker);
        }

        public void UnregisterTracker()
        {
            m_Trackbuter.UnregisterTracker();
        }
    }
}
