using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.WSCCDeploy { 
	/// <summary>
	/// 流程定义表对象集
	/// </summary>
	[Serializable]
	public class TBrWSCCDeploySet : TBoRecordSet<TBrWSCCDeploy> 
	{
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrWSCCDeploySet() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCDeploySet(TBrWSCCDeploySet reference) : base()
		{
			// A null reference yields an empty set.
			if (reference == null) return;
			// Each definition record is cloned, so the copy owns separate objects from the source.
			for (int i = 0; i < reference.Count; i++) this.Add(reference[i].Clone() as TBrWSCCDeploy);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrWSCCDeploySet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone builds a deep copy through the copy constructor.
			return new TBrWSCCDeploySet(this);
		}
		#endregion
	}
}
