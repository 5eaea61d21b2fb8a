/*
 * Backs a page that collects files for one works item before saving. InitWorksInfo must run first:
 * it creates the TWorksInfo whose four lists, indexed by type 0 to 3, UploadFile fills and
 * DeleteFile trims. Both return the updated list as a JSON array for the page. UploadFile enforces
 * the per-type count limit and the file filter from the platform file config, and type 0 videos
 * must also pass a video check. Errors go to OnErrorEventHandler and the method returns "". Save
 * encodes all four lists and then hands every file to TUploadTaskAssign for queuing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Galnolor.Kernel.Data;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.CustomControl;

namespace PostTrainingResourceClient.Script
{
    public class TUploadWorksScript : TBaseScript
    {
        /// <summary>
        /// Null until InitWorksInfo runs; UploadFile returns "" while it is null.
        /// </summary>
        private PostTrainingResourceClient.Model.TWorksInfo m_worksInfo;
        /// <summary>
        /// Receives user-facing messages for limit and video-check failures; it may be unset, so it
        /// is null-checked.
        /// </summary>
        public System.Action<string> OnErrorEventHandler { get; set; }

        #region json数据相关

        private string ConvertToJSONListStr(List<TLocalFileInfo> listSelectedFiles)
        {
            JsonList jsonList = ConvertToJSONList(listSelectedFiles);
            return Galnolor.Kernel.Data.JsonResolver.Encode(jsonList);
        }

        /// <summary>
        /// Maps each file through its ToJSON in list order; an empty list yields an empty array.
        /// </summary>
        private Galnolor.Kernel.Data.JsonList ConvertToJSONList(List<TLocalFileInfo> listSelectedFiles)
        {
            Galnolor.Kernel.Data.JsonList jsonList = new Galnolor.Kernel.Data.JsonList();
            for (int i = 0; i < listSelectedFiles.Count; i++)
            {
                jsonList.AddMap(listSelectedFiles[i].ToJSON());
            }
            return jsonList;
        }


        #endregion

        #region 页面传递过来的方法

        public void InitWorksInfo(string strWorksID)
        {
            m_worksInfo = new TWorksInfo(strWorksID);
          
        }

        public string UploadFile(int nType)
        {
            if (m_worksInfo == null) return "";
            string strFilter = "";
            int nLimit = 0;
            var Message = "";
            List<TLocalFileInfo> list = null;
            // Picks the target list, count limit, limit message and dialog filter for the type;
            // any type other than 0 to 3 returns "".
            switch (nType)
            {
                case 0:
                    list = m_worksInfo.WorksVideosFiles;
                    nLimit = TApplication.PlatformInfo.FileConfig.WorksVideosLimit.LimitCount;
                    Message = "课程视频最多上传"+ nLimit + "个";
                    strFilter = TApplication.PlatformInfo.FileConfig.WorksVideosLimit.Filter;
                    break;
                case 1:
                    list = m_worksInfo.InstructionalDesignFiles;
                    nLimit = TApplication.PlatformInfo.FileConfig.InstructionalDesignLimit.LimitCount;
                    Message = "教学设计最多上传" + nLimit + "个";
                    strFilter = TApplication.PlatformInfo.FileConfig.InstructionalDesignLimit.Filter;
                    break;
                case 2:
                    list = m_worksInfo.TeachingCoursewareFiles;
                    nLimit = TApplication.PlatformInfo.FileConfig.TeachingCoursewareLimit.LimitCount;
                    Message = "教学课件最多上传"+ nLimit + "个";
                    strFilter = TApplication.PlatformInfo.FileConfig.TeachingCoursewareLimit.Filter;
                    break;
                case 3:
                    list = m_worksInfo.JobDesignFiles;
                    nLimit = TApplication.PlatformInfo.FileConfig.JobDesignLimit.LimitCount;
                    Message = "作业设计最多上传"+nLimit + "个";
                    strFilter = TApplication.PlatformInfo.FileConfig.JobDesignLimit.Filter;
                    break;
                default:
                    return "";
            }
            // Checked before any dialog opens: with a limit of 3 and 3 files already held, the
            // error is raised at once. A limit of 0 or less always fails here, because Count is
            // never negative.
            if (list.Count >= nLimit)
            {
                if (this.OnErrorEventHandler != null) this.OnErrorEventHandler(Message);
                
                return "";
            }
            List<TLocalFileInfo> listSelectedFiles = new List<TLocalFileInfo>();
            // A limit above 1 opens a multi-select dialog; a limit of exactly 1 opens a
            // single-file dialog.
            if (nLimit > 1)
            {
                string[] strFileNames = TFileHelper.SelectFilteFilePaths(strFilter);
                // Cancelling the dialog, or selecting nothing, returns "" without an error
                // message.
                if (strFileNames == null || strFileNames.Length == 0) return "";
                if (strFileNames != null)
                {
                    for (int i = 0; i < strFileNames.Length; i++)
                    {
                        TLocalFileInfo localFile = new TLocalFileInfo();
                        // Each selected path becomes a TLocalFileInfo tagged with the works code,
                        // current user, client ID and type.
                        localFile.ConvertFromFile(m_worksInfo.WorksCode, TApplication.PlatformInfo.UserInfo.UserCode
                            , TApplication.ClientID, nType, new FileInfo(strFileNames[i]));
                        listSelectedFiles.Add(localFile);
                    }
                }
            }
            else
            {
                string strFileName = TFileHelper.SelectFilterPath(strFilter);
                if (strFileName == null || strFileName.Length == 0) return "";
                {
                    TLocalFileInfo localFile = new TLocalFileInfo();
                    localFile.ConvertFromFile(m_worksInfo.WorksCode, TApplication.PlatformInfo.UserInfo.UserCode
                        , TApplication.ClientID, nType, new FileInfo(strFileName));
                    listSelectedFiles.Add(localFile);
                }
            }

            // Checked again after selection: with a limit of 3, 1 file held and 3 chosen, 1 + 3 =
            // 4 > 3, so the whole selection is rejected and nothing is added.
            if (list.Count + listSelectedFiles.Count > nLimit)
            {
                if (this.OnErrorEventHandler != null) this.OnErrorEventHandler(Message);
                return "";
            }

            // Only type 0 files go through the video check.
            if (nType == 0)
            {
                for (int i = 0; i < listSelectedFiles.Count; i++)
                {
                  
                    TFFmpegBiz fFmpeg = new TFFmpegBiz();
                    var nResult = fFmpeg.CheckVideo(new FileInfo(listSelectedFiles[i].LocalPath));
                    // A result of 1 passes; 3 means the codec is wrong, 4 means the bitrate is too
                    // high, and any other value gets the generic message. One failing video
                    // rejects the whole selection.
                    if (nResult != 1)
                    {
                        var consoleText = "校验视频编码格式失败";

                        switch (nResult)
                        {
                            case 3:
                                consoleText = "视频编码格式不正确，请上传H264编码的视频！";
                                break;
                            case 4:
                                consoleText = "视频码率过高，请上传码率低于" + TApplication.PlatformInfo.FileConfig.VideoBirate + "Kbps的视频！";
                                break;
                        }
                     
                        if (this.OnErrorEventHandler != null)
                            this.OnErrorEventHandler(consoleText);

                        return "";
                    }
                }                
            }          
            // list refers to the works list itself, so this adds to m_worksInfo directly, and the
            // returned JSON holds every file of the type, not just the new ones.
            list.AddRange(listSelectedFiles);
            return ConvertToJSONListStr(list);
        }


        public string Save()
        {
            JsonMap map = new JsonMap();
            // The JSON is built from the lists before queuing, so it includes files that
            // TUploadTaskAssign later rejects.
            map.SetString("id", m_worksInfo.WorksCode);
            map.SetList("type0", ConvertToJSONList(m_worksInfo.WorksVideosFiles));
            map.SetList("type1", ConvertToJSONList(m_worksInfo.InstructionalDesignFiles));
            map.SetList("type2", ConvertToJSONList(m_worksInfo.TeachingCoursewareFiles));
            map.SetList("type3", ConvertToJSONList(m_worksInfo.JobDesignFiles));


            // Each file goes through TUploadTaskAssign's disk and database checks; rejections are
            // reported through its OnExceptionAppear, not through this method's return value.
            TUploadTaskAssign.UploadFiles(m_worksInfo.WorksVideosFiles);
            TUploadTaskAssign.UploadFiles(m_worksInfo.InstructionalDesignFiles);
            TUploadTaskAssign.UploadFiles(m_worksInfo.TeachingCoursewareFiles);
            TUploadTaskAssign.UploadFiles(m_worksInfo.JobDesignFiles);
            return Galnolor.Kernel.Data.JsonResolver.Encode(map);
        }

        /// <summary>
        /// Removes every entry with the given code and returns the remaining list; an unknown code
        /// leaves the list unchanged, and an unknown type returns "".
        /// </summary>
        public string DeleteFile(int nType, string strFileCode)
        {
            switch (nType)
            {
                case 0:
                    m_worksInfo.WorksVideosFiles.RemoveAll(item => item.FileCode.Equals(strFileCode));
                    return ConvertToJSONListStr(m_worksInfo.WorksVideosFiles);
                case 1:
                    m_worksInfo.InstructionalDesignFiles.RemoveAll(item => item.FileCode.Equals(strFileCode));
                    return ConvertToJSONListStr(m_worksInfo.InstructionalDesignFiles);
                case 2:
                    m_worksInfo.TeachingCoursewareFiles.RemoveAll(item => item.FileCode.Equals(strFileCode));
                    return ConvertToJSONListStr(m_worksInfo.TeachingCoursewareFiles);
                case 3:
                    m_worksInfo.JobDesignFiles.RemoveAll(item => item.FileCode.Equals(strFileCode));
                    return ConvertToJSONListStr(m_worksInfo.JobDesignFiles);
                default:
                    return "";
            }
        }

        #endregion

    }
}
