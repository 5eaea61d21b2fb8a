/*
 * Turns an uploaded byte count and a total size into a 0 to 100 percentage for a progress bar,
 * with a maximum of 100 once computed.
 */
namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// 上传文件进度信息
    /// </summary>
    public class TFileUploadProgress
    {
        /// <summary>
        /// Leaves both progress values at 0. The setters below recompute them once a nonzero total size is set.
        /// </summary>
        public TFileUploadProgress()
        { }

        /// <summary>
        /// Computes the percentage at once. For example, (512, 2048) gives 25, and equal sizes give
        /// 100.
        /// </summary>
        public TFileUploadProgress(long lCurrentUploadSize, long lTotalSize)
        {
            m_lTotalSize = lTotalSize;
            m_lCurrentUploadSize = lCurrentUploadSize;
            ConvertToProgress();
        }

        private long m_lTotalSize;//文件总大小
        private long m_lCurrentUploadSize;//目前上传文件大小
        private int m_nMaxProgressNum;//进度总数
        private int m_nCurrentProgressNum;//进度条当前值

        //转换为进度值
        private void ConvertToProgress()
        {
            // The maximum is set on every conversion, so it stays 0 until the first conversion
            // runs.
            m_nMaxProgressNum = 100;
            //防止相乘溢出
            if (m_lCurrentUploadSize*100 >long.MaxValue || m_lCurrentUploadSize == m_lTotalSize)
                m_nCurrentProgressNum = 100;
            else
            {
                // Integer division truncates, so 999 of 1000 bytes gives 99, and 100 appears only
                // when the sizes are equal.
                m_nCurrentProgressNum = (int)(m_lCurrentUploadSize * 100 /m_lTotalSize);
            }
        }

        public long TotalSize
        {
            set
            {
                m_lTotalSize = value;
                // A zero total leaves the previous values untouched. Because both setters
                // recompute, the two sizes can be set in either order.
                if (m_lTotalSize != 0)
                    ConvertToProgress();
            }
        }

        public long CurrentUploadSize
        {
            set
            {
                m_lCurrentUploadSize = value;
                if (m_lTotalSize != 0)
                    ConvertToProgress();
            }
        }
        /// <summary>
        /// 获取最大进度值
        /// </summary>
        public int MaxProgressNum
        {
            get { return m_nMaxProgressNum; }
        }
        /// <summary>
        /// 获取当前进度值
        /// </summary>
        public int CurrentProgressNum
        {
            get { return m_nCurrentProgressNum; }
        }
    }
}
