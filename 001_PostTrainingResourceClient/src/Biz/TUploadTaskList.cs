using System.Collections.Generic;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.Biz
{
    /// <summary>
    /// 上传任务列表: the in-memory upload queue, shared by the upload threads and the pages. Items
    /// are kept by file code; an update copies the given values into the queued item, so an
    /// upload that holds the item sees them.
    /// </summary>
    public class TUploadTaskList
    {
        private List<TLocalFileInfo> m_Items = new List<TLocalFileInfo>();
        private object m_lock = new object();

        public void AddItem(TLocalFileInfo file)
        {
            if (file == null) return;
            lock (m_lock)
            {
                if (Find(file.FileCode) == null)
                    m_Items.Add(file);
            }
        }

        public void AddItems(List<TLocalFileInfo> files)
        {
            if (files == null) return;
            for (int i = 0; i < files.Count; i++)
            {
                AddItem(files[i]);
            }
        }

        /// <summary>
        /// 所有条目（副本列表，条目本身为队列中的对象）
        /// </summary>
        public List<TLocalFileInfo> GetAllItems()
        {
            lock (m_lock)
            {
                return new List<TLocalFileInfo>(m_Items);
            }
        }

        /// <summary>
        /// The items not yet finished: not begun, going, and failed (the caller skips failed ones).
        /// </summary>
        public List<TLocalFileInfo> GetAllNeedUploadItems()
        {
            lock (m_lock)
            {
                return m_Items.FindAll(item => item.UploadState != UploadStateEnum.Finish);
            }
        }

        public TLocalFileInfo GetItemByID(string strFileCode)
        {
            lock (m_lock)
            {
                return Find(strFileCode);
            }
        }

        /// <summary>
        /// Copies state, progress, token and storage address of the given file into the queued
        /// item of the same code.
        /// </summary>
        public void UpdateFile(TLocalFileInfo file)
        {
            lock (m_lock)
            {
                TLocalFileInfo item = Find(file.FileCode);
                if (item == null || item == file) return;
                item.UploadState = file.UploadState;
                item.UploadSize = file.UploadSize;
                item.FileToken = file.FileToken;
                item.StorageAddress = file.StorageAddress;
                item.IsFail = file.IsFail;
                item.Speed = file.Speed;
            }
        }

        public void UpdateUploadProgress(TLocalFileInfo file)
        {
            lock (m_lock)
            {
                TLocalFileInfo item = Find(file.FileCode);
                if (item == null || item == file) return;
                item.UploadSize = file.UploadSize;
                item.Speed = file.Speed;
            }
        }

        private TLocalFileInfo Find(string strFileCode)
        {
            return m_Items.Find(item => item.FileCode == strFileCode);
        }
    }
}
