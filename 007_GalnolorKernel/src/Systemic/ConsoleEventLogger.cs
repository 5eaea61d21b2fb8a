using System;
using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.Systemic
{
	/// <summary>
	/// 控制台事件记录器
	/// <para>用于控制台输出事件的信息</para>
	/// </summary>
	public class ConsoleEventLogger : EventLogger
	{
		/// <summary>
		/// 日志格式
		/// <para>[level][datetime]:[content]</para>
		/// </summary>
		private const string LOG_FORMAT = "{0}[{1}] {2}";
		/// <summary>
		/// 提示日志标识
		/// </summary>
		private const string LOG_INFORM = "Inform";
		/// <summary>
		/// 警告日志标识
		/// </summary>
		private const string LOG_WARN = "Warn";
		/// <summary>
		/// 错误日志标识
		/// </summary>
		private const string LOG_ERROR = "Error";


		/// <summary>
		/// 构造事件记录器
		/// </summary>
		public ConsoleEventLogger()
		{ }

		/// <summary>
		/// 制作日志文本
		/// </summary>
		/// <param name="level">日志等级</param>
		/// <param name="content">日志内容</param>
		/// <returns>返回日志文本</returns>
		private string Make(string level, string content)
		{
			// The output reads as the level, then the bracketed time from DateUtility.Format, a
			// space and the content.
			return String.Format(LOG_FORMAT, level, DateUtility.Format(DateTime.Now), content);
		}

		/// <summary>
		/// 记录提示日志
		/// </summary>
		/// <param name="content">日志内容</param>
		public override void Inform(string content)
		{
			// Each call writes one line straight to standard output with no buffering or level
			// filtering.
			Console.WriteLine(this.Make(LOG_INFORM, content));
		}

		/// <summary>
		/// 记录警告日志
		/// </summary>
		/// <param name="content">日志内容</param>
		public override void Warn(string content)
		{
			Console.WriteLine(this.Make(LOG_WARN, content));
		}

		/// <summary>
		/// 记录错误日志
		/// </summary>
		/// <param name="content">日志内容</param>
		public override void Error(string content)
		{
			Console.WriteLine(this.Make(LOG_ERROR, content));
		}
	}
}
