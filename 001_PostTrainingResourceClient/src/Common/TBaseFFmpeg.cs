using System;
using System.Diagnostics;
using Galnolor.BasicWrapper.Log;

namespace PostTrainingResourceClient.Common
{
    /// <summary>
    /// Runs ffmpeg (its path is the FFmpegPath setting) with the arguments given and hands every
    /// line it prints, on standard output or error, to Output; returns when ffmpeg has ended.
    /// </summary>
    public abstract class TBaseFFmpeg
    {
        protected abstract void Output(object process, DataReceivedEventArgs args);

        /// <summary>
        /// A program that cannot be started is logged and prints nothing.
        /// </summary>
        protected void ExecuteCommand(string strArguments)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = TApplication.Config.Current.FFmpegPath;
                process.StartInfo.Arguments = strArguments;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.OutputDataReceived += new DataReceivedEventHandler(Output);
                process.ErrorDataReceived += new DataReceivedEventHandler(Output);
                try
                {
                    process.Start();
                }
                catch (Exception ex)
                {
                    TWbRecordLog.RecordException("ffmpeg启动失败：" + process.StartInfo.FileName, ex);
                    return;
                }
                process.StandardInput.Close();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
            }
        }
    }
}
