/*
 * Runs a media probe command on a file through the inherited ExecuteCommand and inspects the text
 * it gathers. Output appends each received line to m_ReceivedData, and CheckVideo parses that
 * buffer to find the video stream line, require h264, read the bitrate and compare it with the
 * configured limit. CheckVideo returns 1 when the video passes, 2 when the output cannot be
 * parsed, 3 when the codec is not h264, and 4 when the bitrate is above
 * TApplication.PlatformInfo.FileConfig.VideoBirate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galnolor.CoCommon.ForAffair;
using Galnolor.BasicWrapper.Log;

namespace PostTrainingResourceClient.Common
{
    public class TFFmpegBiz :TBaseFFmpeg
    {
        public string GetDetail(FileInfo fileInfo)
        {
            // The path is wrapped in double quotes so paths with spaces stay one argument. The
            // output is ignored here, and the literal finish is always returned.
            string convertcmd = " -i \"" + fileInfo.FullName + "\" ";
            this.ExecuteCommand(convertcmd);
            return "finish";
        }

        string m_ReceivedData = "";
        public int CheckVideo(FileInfo fileInfo)
        {
            string convertcmd = " -i \"" + fileInfo.FullName + "\" ";
            this.ExecuteCommand(convertcmd);
            //Stream #0:0: Video: h264 (High), yuv420p, 720x540, 750 kb/s, 25 fps, 25 tbr, 1k tbn, 2k tbc
            
            //检查是否h264
            string[] finfoLines = m_ReceivedData.Split(new char[1] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (finfoLines == null)
            {
                TWbRecordLog.RecordException("拆分行失败:" + m_ReceivedData);
                return 2;
            }
            string streamVideoLines = "";
            // Takes the first line that contains both stream and video, matched
            // case-insensitively.
            for (int i = 0; i < finfoLines.Length; i++)
            {
                if (finfoLines[i].ToLower().Contains("stream") && finfoLines[i].ToLower().Contains("video"))
                {
                    streamVideoLines = finfoLines[i];
                    break;
                }
            }
            if ( streamVideoLines.Length == 0)
            {
                TWbRecordLog.RecordException("不存在Stream #0:0");
                return 2;
            }
            if (!streamVideoLines.ToLower().Contains("h264"))
            {
                TWbRecordLog.RecordException("不是h264" + m_ReceivedData);
                return 3;
            }

            //检查码率
            string[] fileLines = streamVideoLines.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (fileLines == null || fileLines.Length==0)
            {
                TWbRecordLog.RecordException("拆分码率失败:" + streamVideoLines);
                return 2;
            }
            string birate = "";
            // Picks the first comma-separated field holding kb/s, mb/s or gb/s, which is 750 kb/s
            // in the sample line above.
            for (int i = 0; i < fileLines.Length; i++)
            {
                if (fileLines[i].ToLower().Contains("kb/s") || fileLines[i].ToLower().Contains("mb/s") || fileLines[i].ToLower().Contains("gb/s"))
                {
                    birate = fileLines[i];
                    break;
                }
            }
            if(birate.Length == 0)
            {
                TWbRecordLog.RecordException("码率获取失败:" + streamVideoLines);
                return 2;
            }

            // The field must split into exactly a number and a unit, such as 750 and kb/s. Any
            // other token count returns 2.
            string[] speeds = birate.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (speeds == null || speeds.Length != 2)
            {
                TWbRecordLog.RecordException("码率拆分失败:" + birate);
                return 2;
            }
            int multiply = 1;
            // Scales the number to kb/s. The unit kb/s contains neither m nor g, so its multiplier
            // stays 1, while 2 mb/s becomes 2 × 1024 = 2048.
            if (birate.ToLower().Contains("m"))
                multiply = 1024;
            else if (birate.ToLower().Contains("g"))
                multiply = 1048576;

            int birateInt = TCoTranslateAffair.StrToInt(speeds[0], 0) * multiply;
            if (birateInt > TApplication.PlatformInfo.FileConfig.VideoBirate)
            {
                TWbRecordLog.RecordException("码率过大:" + birateInt);
                return 4;
            }

            return 1;
        }

        protected override void Output(object process, DataReceivedEventArgs args)
        {
            // A newline is added only between pieces of output, so the buffer never starts with
            // one.
            if (m_ReceivedData.Length>0 )
                m_ReceivedData += "\n";
            m_ReceivedData += args.Data;
        }
    }
}
