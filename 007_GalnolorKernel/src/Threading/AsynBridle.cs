namespace Galnolor.Kernel.Threading
{
	/// <summary>
	/// 异步缰绳
	/// <para>辅助异步回调停止的工具类</para>
	/// <para>主线程终止子线程</para>
	/// </summary>
	public class AsynBridle
	{
		/// <summary>
		/// 携带数据
		/// </summary>
		private object m_Tag;

		/// <summary>
		/// 正在运行
		/// </summary>
		private volatile bool m_Running;

		/// <summary>
		/// 构造异步缰绳
		/// </summary>
		/// <param name="tag">携带数据</param>
		public AsynBridle(object tag)
		{
			m_Tag = tag;
			// A bridle starts running. Abort is one-way, and nothing sets it back to running.
			m_Running = true;
		}


		/// <summary>
		/// 获取是否正在运行
		/// </summary>
		public bool IsRunning
		{ get { return m_Running; } }

		/// <summary>
		/// 获取是否已经中止
		/// </summary>
		public bool IsAborted
		{ get { return !m_Running; } }

		/// <summary>
		/// 获取携带数据
		/// </summary>
		public object Tag
		{ get { return m_Tag; } }


		/// <summary>
		/// 终止操作
		/// </summary>
		public void Abort()
		{
			// m_Running is volatile, so worker threads polling IsRunning see this without a lock.
			m_Running = false;
		}
	}
}
