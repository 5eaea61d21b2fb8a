using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TaskIndex
{
	/// <summary>
	/// 任务指标字段集合
	/// </summary>
    public class TBrTaskIndexFields : TBoFields<BrTaskIndexField>
    {
        /// <summary>
		/// 空的构造方法
		/// </summary>
		public TBrTaskIndexFields()
			: base()
		{
		}

		/// <summary>
		/// 带参数的构造方法
		/// </summary>
		/// <param name="fields">任务指标字段</param>
		public TBrTaskIndexFields(params BrTaskIndexField[] fields)
			: this()
		{
			// A null params array leaves the collection empty. Each field is added in the order
			// given.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; ++i)
					Add(fields[i]);
			}
        }

		/// <summary>
		/// 拷贝构造方法
		/// </summary>
		/// <param name="reference">TBrTaskIndexFields实例</param>
		public TBrTaskIndexFields(TBrTaskIndexFields reference)
			:
			this()
		{
			// Elements are added as they are, not cloned, unlike the order and task collections.
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; ++i)
					Add(reference[i]);
			}
        }

		/// <summary>
		/// 从对象二进制序列化信息构造TBrTaskIndexFields实例
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		protected TBrTaskIndexFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#region 接口实现
		/// <summary>
		/// 复制字段集合
		/// </summary>
		/// <returns>任务指标字段集合</returns>
		public override object Clone()
		{
			return new TBrTaskIndexFields(this);
		}
		#endregion
    }

}
