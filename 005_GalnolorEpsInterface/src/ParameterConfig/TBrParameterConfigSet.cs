using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ParameterConfig
{
	/// <summary>
	/// 运行参数配置表记录集
	/// </summary>
	[System.Serializable]
	public class TBrParameterConfigSet : TBoRecordSet<TBrParameterConfig>
	{
		/// <summary>
		/// 创建运行参数配置表记录集
		/// </summary>
		public TBrParameterConfigSet() : base()
		{
		}

		/// <summary>
		/// 创建运行参数配置表记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrParameterConfigSet(TBrParameterConfigSet reference) : base(reference)
		{
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrParameterConfigSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// Copying is delegated to the base copy constructor.
			return new TBrParameterConfigSet(this);
		}

		/// <summary>
		/// 通过运行类型得到记录
		/// </summary>
		/// <param name="runtimeType">运行类型</param>
		/// <returns>返回记录若无记录则返回 null 值</returns>
		public virtual TBrParameterConfig GetRuntime(CoEnumerateInteger runtimeType)
		{
			// Returns the first match only. If several records share a runtime type, the later
			// ones cannot be reached through this method.
			int noIndex = FindIndex(delegate(TBrParameterConfig item)
			{
				// Null entries are skipped, so an empty or partly null set never throws here.
				return item != null && item.RuntimeType == runtimeType;
			});

			// FindIndex returns -1 when nothing matches, which is reported to the caller as null.
			if (noIndex == -1)
			{
				return null;
			}

			return this[noIndex];
		}
	}
}
