using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.WSCCInstance { 
	/// <summary>
	/// 工作流实例对象集
	/// </summary>
	[Serializable]
	public class TBrWSCCInstanceSet : TBoRecordSet<TBrWSCCInstance> 
	{
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrWSCCInstanceSet() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCInstanceSet(TBrWSCCInstanceSet reference) : base()
		{
			// A null reference returns an empty set.
			if (reference == null) return;
			// Each instance is cloned before it is added, so the new set never shares record
			// objects with the source.
			for (int i = 0; i < reference.Count; i++) this.Add(reference[i].Clone() as TBrWSCCInstance);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrWSCCInstanceSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone is a deep copy through the copy constructor.
			return new TBrWSCCInstanceSet(this);
		}
		#endregion
	}
}
