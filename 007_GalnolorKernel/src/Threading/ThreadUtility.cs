/*
 * Wraps Thread.Sleep with an argument check that rejects negative times.
 */
using System;
using System.Threading;

namespace Galnolor.Kernel.Threading{
	/// <summary>线程工具类</summary>
	public sealed class ThreadUtility{
		/// <summary>线程让出CPU并挂起线程本身直到满足时间之后</summary>
		/// <param name="milliseconds">毫秒数,不可为负数,为0时线程将让出CPU而不挂起本身</param>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		/// <remarks>线程挂起特指处于Wait状态,而非Suspend状态</remarks>
		public static void Sleep(int milliseconds){
			if(milliseconds<0){
				throw new ArgumentOutOfRangeException("milliseconds");
			}
			// Any exception from Thread.Sleep, such as ThreadInterruptedException, is swallowed,
			// so an interrupted sleep simply returns early.
			try{
				Thread.Sleep(milliseconds);
			}catch{}
		}
	}
}
