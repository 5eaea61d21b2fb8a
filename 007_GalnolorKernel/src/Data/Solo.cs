namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// 单独值对象
	/// </summary>
	/// <typeparam name="T">值类型</typeparam>
	/// <remarks>
	/// 可用于回调不确定参数值或可替代引用型变量
	/// </remarks>
	public class Solo<T>
	{
		/// <summary>
		/// 值
		/// </summary>
		private T m_Value;


		/// <summary>
		/// 构造单独值对象
		/// </summary>
		/// <param name="value">值</param>
		public Solo(T value)
		{
			// A mutable box, so callbacks can hand back or replace a value.
			m_Value = value;
		}


		/// <summary>
		/// 获取或设置值
		/// </summary>
		public T Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
