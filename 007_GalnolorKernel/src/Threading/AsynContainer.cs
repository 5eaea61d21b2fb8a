/*
 * Pairs a value with a ReaderWriterLock that callers manage themselves. Value does no locking, so
 * reads and writes must sit between matching Acquire and Release calls made on the same thread.
 * Both Acquire methods wait indefinitely.
 */
namespace Galnolor.Kernel.Threading
{
    using System.Threading;

    public class AsynContainer<T>
    {
        private T m_Value;
        private ReaderWriterLock m_Lock;

        public AsynContainer(T value)
        {
            this.m_Value = value;
            this.m_Lock = new ReaderWriterLock();
        }

        public void AcquireReader()
        {
            this.m_Lock.AcquireReaderLock(-1);
        }

        public void AcquireWriter()
        {
            this.m_Lock.AcquireWriterLock(-1);
        }

        public void ReleaseReader()
        {
            this.m_Lock.ReleaseReaderLock();
        }

        public void ReleaseWriter()
        {
            this.m_Lock.ReleaseWriterLock();
        }

        public T Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
