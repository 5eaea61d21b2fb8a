/*
 * Uploads one local file to a storage service in chunks of 1,024,000 bytes and resumes from the
 * file's recorded UploadSize. doUpload either reuses a stored token and storage address, or
 * requests a new write handle, announces it through OnFileTokenCreate and calls WriteStart. It
 * then calls WriteContent once per chunk and WriteFinish at the end, all on one
 * TSoFileStorageService. Remote calls that throw are retried up to 10 times with a one-second
 * pause. TUploadTaskAssign.Running is checked before each remote step, so a stop request ends the
 * upload with a Quit result. Progress, new tokens and rejected tokens are reported through the
 * three delegate properties.
 */
using System;
using System.IO;

using Galnolor.SoFileService;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;
using PostTrainingResourceClient.AppEventHandler;
using Galnolor.BasicWrapper.Log;
using PostTrainingResourceClient.Enum;
using System.Threading;
using static PostTrainingResourceClient.AppEventHandler.UploadDelegateDefine;

namespace PostTrainingResourceClient.Biz
{
    public class TUpload
    {
        /// <summary>
        /// The file being uploaded. doUpload writes FileToken, StorageAddress, UploadSize and Speed
        /// back into this same object, so the caller sees those values change as the upload runs.
        /// </summary>
        private TLocalFileInfo m_File;

        public TUpload(TLocalFileInfo file)
        {
            m_File = file;
        }

        /// <summary>
        /// Runs the whole upload synchronously and returns a result whose File is the uploaded
        /// object. The handled failures are reported through ResultCode, Message and Error instead
        /// of as exceptions.
        /// </summary>
        public TUploadResult doUpload()
        {
            TUploadResult result = new TUploadResult();
            result.File = m_File;

            // When a stop has already been requested, the file is not opened at all. The Quit code
            // lets the caller tell this case apart from a failure.
            if (!TUploadTaskAssign.Running)
            {
                result.ResultCode = UploadResultCode.Quit;
                result.Message = "安全退出1";
                return result;
            }


            string strPath = m_File.LocalPath;
            int retries = 0;
            int maxRetries = 10;
            int errorSleepTime = 1000;

            //尝试打开要上传的文件，如果失败就返回错误
            FileStream fs = null;
            try
            {
                // FileShare.Read lets other readers keep the file open, but the open fails if
                // another handle holds it for writing. That case is reported as a Fail with the
                // exception attached.
                fs = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception ex)
            {
                if (fs != null) fs.Close();
                result.ResultCode = UploadResultCode.Fail;
                result.Message = "文件异常，可能是文件已被打开" + strPath;
                result.Error = ex;
                return result;
            }

            //文件太大无法处理
            if (fs.Length > long.MaxValue)
            {
                fs.Close();
                result.ResultCode = UploadResultCode.Fail;
                result.Message = "文件过大";
                return result;
            }

            //根据情况获取写入文件句柄
            TSoFileRequestFeedback fback = null;
            bool fileTokenIsUse = false;
            // A non-empty token and storage address mean this upload was already started by an
            // earlier run. In that case the handle request and WriteStart are skipped, and writing
            // continues at UploadSize.
            if (m_File.FileToken != null 
                && m_File.FileToken.Length > 0 
                && m_File.StorageAddress != null 
                && m_File.StorageAddress.Length > 0)
            {
                fback = new TSoFileRequestFeedback();
                fback.FileToken = m_File.FileToken;
                fback.StorageAddress = m_File.StorageAddress;
                fileTokenIsUse = true;
            }
            else
            {
                // The loop counter only advances on an exception. A normal return, even a null
                // one, leaves through the break. So at most 10 attempts are made, with a
                // one-second sleep after each failure.
                for (retries = 0; retries < maxRetries; )
                {
                    try
                    {
                        if (!TUploadTaskAssign.Running)
                        {
                            result.ResultCode = UploadResultCode.Quit;
                            result.Message = "安全退出2";
                            return result;
                        }

                        // Asks the file-management service for a write handle for this FileCode
                        // under the configured unit code. The feedback carries the token and
                        // storage address that every later call uses.
                        fback = TApplication.FileManageService.RequestWriteByCode(
                                    0,
                                    3,
                                    TApplication.PlatformInfo.FileConfig.UnitCode,
                                    m_File.FileCode
                                    );
                    }
                    catch (Exception ex)
                    {
                        retries++;
                        //记录日志
                        TWbRecordLog.RecordException("获取存储服务失败：尝试" + retries + "次", ex);
                        Thread.Sleep(errorSleepTime);
                        continue;
                    }

                    break;
                }

                //获取文件句柄失败，返回错误，记得关闭文件句柄
                if (fback == null)
                {
                    fs.Close();
                    result.ResultCode = UploadResultCode.Fail;
                    result.Message = "获取存储服务失败";
                    return result;
                }

                // The new handle is stored on the file and OnFileTokenCreate is raised so it can
                // be persisted. A later upload of the file can then reuse it instead of requesting
                // another.
                m_File.FileToken = fback.FileToken;
                m_File.StorageAddress = fback.StorageAddress;

                if (this.OnFileTokenCreate != null)
                {
                    this.OnFileTokenCreate(
                        new FileTokenCreateEventArgs() { File = m_File });
                }
            }

            //文件存储服务
            TSoFileStorageService storage = new TSoFileStorageService(fback.StorageAddress);


            //封装特征信息
            if (!fileTokenIsUse)
            {
                // Only a freshly obtained handle needs WriteStart. The feature describes the file
                // as a generic binary of fs.Length bytes, named with its extension.
                TSoFileFeature feature = new TSoFileFeature();
                feature.FileName = m_File.FileName + m_File.Ext;         //上传文件名
                feature.FileType = 0;                                    //上传时为未知类型
                feature.FileMime = "application/octet-stream"; ;   //表示未知类型
                feature.FileSize = fs.Length;
                feature.Uploader = "";


                //开始上传
                string fileToken = null;

                // Same retry pattern as above for WriteStart. Afterwards, the returned value is
                // only checked for null; the chunk writes below use fback.FileToken.
                for (retries = 0; retries < maxRetries; )
                {
                    try
                    {
                        if (!TUploadTaskAssign.Running)
                        {
                            result.ResultCode = UploadResultCode.Quit;
                            result.Message = "安全退出3";
                            return result;
                        }

                        fileToken = storage.WriteStart(fback.FileToken, feature);
                    }
                    catch (Exception ex)
                    {
                        retries++;
                        //记录日志
                        TWbRecordLog.RecordException("开始上传失败：尝试" + retries + "次", ex);
                        Thread.Sleep(errorSleepTime);
                        continue;
                    }

                    break;
                }

                // fileToken is still null here when every attempt threw or WriteStart returned
                // null.
                if (fileToken == null)
                {
                    TWbRecordLog.RecordException("开始上传失败");
                    fs.Close();
                    result.ResultCode = UploadResultCode.Fail;
                    result.Message = "开始上传失败";
                    return result;
                }

            }

            //文件总长度
            long totallen = fs.Length;
            // Number of bytes still to send. UploadSize is the offset reached by earlier runs and
            // is 0 for a fresh upload.
            long currentlen = totallen - m_File.UploadSize;

            bool ret = false;

            //每次1000k
            int NUM = 1024 * 1000;
            // Example: with currentlen 2,500,000 and NUM 1,024,000, nMax is 2 and nMod is 452,000.
            // The loop below then sends two full chunks and one chunk of 452,000 bytes.
            int nMax = (int)(currentlen / NUM);
            int nMod = (int)(currentlen - (NUM * nMax));

            long writePosition = m_File.UploadSize;

            try
            {
                // Moves the stream to the resume offset. A negative stored UploadSize makes this
                // throw, which is reported as a Fail with the exception attached.
                fs.Position = m_File.UploadSize;
            }
            catch (Exception ex)
            {
                //记录日志
                TWbRecordLog.RecordException("设置偏移量失败", ex);
                fs.Close();
                result.ResultCode = UploadResultCode.Fail;
                result.Message = "设置偏移量失败";
                result.Error = ex;
                return result;
            }

            // The loop runs nMax + 1 times so that the last pass can send the remainder. When nMod
            // is 0, that extra pass breaks at once. With nothing left to send, the loop ends
            // before any write and control goes straight to WriteFinish.
            for (int i = 0; i <= nMax; i++)
            {
                if (i == nMax && nMod == 0)
                {
                    break;
                }

                if (!TUploadTaskAssign.Running)
                {
                    result.ResultCode = UploadResultCode.Quit;
                    result.Message = "安全退出4";
                    return result;
                }

                int nReadCount = i < nMax ? NUM : nMod;

                // A fresh buffer is allocated for each chunk. Its length also sets how far
                // writePosition and UploadSize advance afterwards.
                byte[] bytes = new byte[nReadCount];
                ret = false;

                for (retries = 0; retries < maxRetries; )
                {
                    try
                    {
                        if (!TUploadTaskAssign.Running)
                        {
                            result.ResultCode = UploadResultCode.Quit;
                            result.Message = "安全退出5";
                            return result;
                        }

                        //文件读取开始时刻
                        System.Diagnostics.Stopwatch swRead = new System.Diagnostics.Stopwatch();
                        //上传开始时刻
                        System.Diagnostics.Stopwatch swUpload = new System.Diagnostics.Stopwatch();
                        swRead.Start();
                        swUpload.Start();

                        // The position is reset inside the retry loop, so a retried attempt
                        // rereads the same chunk instead of continuing past a partial read.
                        fs.Position = writePosition;
                        fs.Read(bytes, 0, nReadCount);
                        // The chunk is written at its absolute offset, writePosition, so a resumed
                        // upload writes into the matching place in the remote file.
                        ret = storage.WriteContent(fback.FileToken, writePosition, bytes);

                        //文件读取结束时刻
                        swRead.Stop();
                        //控制上传速度
                        if (TApplication.Config.Current.UploadSize > 0)
                        {
                            // Throttling applies only when the configured UploadSize is positive.
                            // swRead covers both the read and WriteContent. Example: with
                            // UploadSize 500 the limit is 500*1024/1000 = 512 bytes per ms. A
                            // 1,024,000-byte chunk that took 1,000 ms runs at 1,024 bytes per ms,
                            // so readTime is 1,000, uploadTime is 2,000 and the thread sleeps
                            // 1,000 ms.
                            if ((swRead.ElapsedMilliseconds != 0) && (nReadCount / swRead.ElapsedMilliseconds > 0))
                            {
                                int nReadSpeed = (int)(nReadCount / swRead.ElapsedMilliseconds);
                                int nUploadSpeed = TApplication.Config.Current.UploadSize * 1024 / 1000;//转换成byte/ms

                                if (nReadSpeed > nUploadSpeed)
                                {
                                    int readTime = nReadCount / nReadSpeed;
                                    int uploadTime = nReadCount / nUploadSpeed;
                                    int sleepTime = uploadTime - readTime;
                                    Thread.Sleep(sleepTime);
                                }
                            }
                        }
                        //上传结束时刻            
                        swUpload.Stop();
                        // Speed is bytes per millisecond over the read, the write and any throttle
                        // sleep, scaled by 1000/1024. The first division is integer division, so
                        // its fraction is dropped before scaling.
                        float speed = swUpload.ElapsedMilliseconds > 0 ? (nReadCount / swUpload.ElapsedMilliseconds) * 1000 / 1024 : 0;
                        m_File.Speed = speed;

                        // A false from WriteContent is treated as an invalid token and is not
                        // retried. OnFileTokenFailed lets the caller clear the stored handle
                        // before the Fail result is returned.
                        if (!ret)
                        {
                            fs.Close();
                            result.ResultCode = UploadResultCode.Fail;
                            result.Message = "上传数据块时候出错-token失效 需要重新上传";

                            if (this.OnFileTokenFailed != null)
                            {
                                this.OnFileTokenFailed(new FileTokenFailedEventArgs() { File = m_File });
                            }

                            return result;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only exceptions are retried, with the same 10-attempt limit and
                        // one-second pause.
                        retries++;
                        //记录日志
                        TWbRecordLog.RecordException("上传数据块时候出错，尝试" + retries + "次", ex);
                        Thread.Sleep(errorSleepTime);
                        continue;
                    }

                    break;
                }

                // ret can only be false here when every attempt threw.
                if (!ret)
                {
                    fs.Close();
                    result.ResultCode = UploadResultCode.Fail;
                    result.Message = "上传数据块时候出错";
                    return result;
                }

                // Both counters advance only after the chunk was accepted. UploadSize is the value
                // that a later resume starts from.
                writePosition += bytes.Length;
                m_File.UploadSize += bytes.Length;

                // This delegate is called without a null check, so it must be assigned before
                // doUpload reaches its first chunk.
                OnUpdateSingleProgressChange(
                            new UploadSingleProgressEventArgs()
                            {
                                File = m_File,
                                Progress = new Model.TFileUploadProgress(writePosition, totallen),
                            });
            }

            try
            {
                if (!TUploadTaskAssign.Running)
                {
                    result.ResultCode = UploadResultCode.Quit;
                    result.Message = "安全退出6";
                    return result;
                }

                // Completes the remote file. A false result or an exception is handled like an
                // invalid token and raises OnFileTokenFailed.
                bool bFinishRet = storage.WriteFinish(fback.FileToken, false);
                if (!bFinishRet)
                {
                    fs.Close();
                    if (this.OnFileTokenFailed != null)
                    {
                        this.OnFileTokenFailed(
                            new FileTokenFailedEventArgs() { File = m_File });
                    }

                    result.ResultCode = UploadResultCode.Fail;
                    result.Message = "上传结束时候失败";

                    return result;
                }

            }
            catch (Exception ex)
            {
                fs.Close();
                TWbRecordLog.RecordException("上传结束时候失败" + ex.ToString());
                if (this.OnFileTokenFailed != null)
                {
                    this.OnFileTokenFailed(
                        new FileTokenFailedEventArgs() { File = m_File });
                }

                result.ResultCode = UploadResultCode.Fail;
                result.Message = "上传结束时候失败";
                return result;
            }

            fs.Close();

            result.ResultCode = UploadResultCode.Success;

            // The file is referenced in the file-management service by its FileCode only after a
            // successful finish.
            TApplication.FileManageService.ReferenceFile(m_File.FileCode);

            return result;
        }

        /// <summary>
        /// Raised after each accepted chunk, carrying the bytes written so far and the total file
        /// length.
        /// </summary>
        public OnSingleUploadProgressChangeEventHandler OnUpdateSingleProgressChange
        {
            get;
            set;
        }

        /// <summary>
        /// Raised once, after a newly requested handle has been stored on the file and before
        /// WriteStart runs.
        /// </summary>
        public OnFileTokenCreateEventHandler OnFileTokenCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Raised when WriteContent returns false, when WriteFinish returns false, or when
        /// WriteFinish throws. It fires just before the Fail result is returned.
        /// </summary>
        public OnFileTokenFailedEventHandler OnFileTokenFailed
        {
            get;
            set;
        }



    }
}
