using System.Threading;

namespace PostTrainingResourceClient.BusinessThread
{
    /// <summary>
    /// A background thread that runs Execute once; a subclass loops in Execute as long as it
    /// should run. Stop ends a thread that is still running.
    /// </summary>
    public abstract class TThreadBase
    {
        private Thread m_Thread;

        protected abstract void Execute();

        public void Start()
        {
            m_Thread = new Thread(Execute);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        public void Stop()
        {
            if (m_Thread != null && m_Thread.IsAlive)
                m_Thread.Abort();
            m_Thread = null;
        }
    }
}
