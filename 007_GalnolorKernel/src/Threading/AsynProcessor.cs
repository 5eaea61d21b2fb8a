/*
 * Runs the abstract Execute on one background thread per Start, passing it a fresh AsynBridle
 * built from the start tag. Start and Stop lock on the instance. Start does nothing while a thread
 * is recorded, and Stop aborts the bridle, interrupts the thread, optionally waits, then clears
 * the record so Start can run again.
 */
using System;
using System.Threading;

using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.Threading
{
    public abstract class AsynProcessor : Trackfactor
    {
        private AsynBridle m_Bridle;
        private Thread m_Thread;

        protected abstract void Execute(AsynBridle bridle);

        public AsynProcessor()
        {
            m_Bridle = null;
            m_Thread = null;
        }

        private void DoStart(object tag)
        {
            if (m_Thread != null) return;
            AsynBridle bridle = new AsynBridle(tag);
            m_Bridle = bridle;
            // The closure reads a local, not the field, so each thread keeps the bridle it was
            // started with.
            m_Thread = new Thread(new ThreadStart(delegate()
            {
                Execute(bridle);
            }));
            m_Thread.Start();
        }

        /// <summary>
        /// A millis of 0 returns at once, -1 waits without limit, and any other value waits up to
        /// that many milliseconds. Join exceptions are swallowed. m_Thread is cleared even if the
        /// thread is still running, so a later Start can launch a new thread while the old one
        /// finishes.
        /// </summary>
        private void DoStop(int millis)
        {
            if (m_Thread == null) return;
            m_Bridle.Abort();
            m_Thread.Interrupt();
            if (millis != 0)
                try
                {
                    if (millis == -1)
                        m_Thread.Join();
                    else
                        m_Thread.Join(millis);
                }
                catch
                { }
            m_Thread = null;
        }

        public virtual void Start(object tag)
        {
            lock (this) { DoStart(tag); }
        }

        public virtual void Start()
        {
            lock (this) { DoStart(null); }
        }

        /// <summary>
        /// Negative values are rejected, so the unlimited wait is reached only through Stop().
        /// </summary>
        public virtual void Stop(int millis)
        {
            if (millis < 0)
                throw new ArgumentException("mills");
            lock (this) { DoStop(millis); }
        }

        public virtual void Stop()
        {
            lock (this) { DoStop(-1); }
        }
    }
}
