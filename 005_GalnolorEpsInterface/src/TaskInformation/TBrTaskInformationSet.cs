/*
 * Holds a set of TBrTaskInformation records on top of TBoRecordSet and is marked Serializable for
 * binary transport. Its copy constructor, which Clone uses, adds a clone of each record rather
 * than the record itself.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.TaskInformation
{
	/// <summary>
	/// 任务指标信息集合
	/// </summary>
	[System.Serializable]
	public class TBrTaskInformationSet : TBoRecordSet<TBrTaskInformation>
	{
		#region 构造函数
		/// <summary>
		/// 空的构造方法
		/// </summary>
		public TBrTaskInformationSet()
			: base()
		{
		}

		/// <summary>
		/// 拷贝构造方法
		/// </summary>
		/// <param name="reference">TBrTaskInformationSet实例</param>
		public TBrTaskInformationSet(TBrTaskInformationSet reference)
			:
			base()
		{
			// A null reference returns early and leaves the set empty.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; ++i)
			{
				// Throws InvalidCastException if a record is not a TCoExchangeable or its clone is
				// not a TBrTaskInformation.
				Add((TBrTaskInformation)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 从对象二进制序列化信息构造TBrTaskInformationSet实例
		/// </summary>
		/// <param name="info">SerializationInfo实例</param>
		/// <param name="context">StreamingContext实例</param>
		protected TBrTaskInformationSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#region 接口实现
		/// <summary>
		/// 返回自身的副本
		/// </summary>
		/// <returns>TBrTaskInformationSet实例</returns>
		public override object Clone()
		{
			return new TBrTaskInformationSet(this);
		}
		#endregion

	}
}
