/*
 * Holds function unit permission records as a serializable record set. A copy is made by cloning
 * each element of the source in index order. Clone builds on that copy constructor, and
 * deserialization is left to the base constructor.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview { 
	/// <summary>
	/// 功能单元权限表对象集
	/// </summary>
	[Serializable]
	public class TBrWSCCFunctionUnitPurviewSet : TBoRecordSet<TBrWSCCFunctionUnitPurview> 
	{
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrWSCCFunctionUnitPurviewSet() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCFunctionUnitPurviewSet(TBrWSCCFunctionUnitPurviewSet reference) : base()
		{
			// A null source returns at once and leaves the set empty.
			if (reference == null) return;
			// Each element is cloned and converted with as, then added, so the new set keeps the
			// source's order.
			for (int i = 0; i < reference.Count; i++) this.Add(reference[i].Clone() as TBrWSCCFunctionUnitPurview);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrWSCCFunctionUnitPurviewSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy goes through the constructor above.
			return new TBrWSCCFunctionUnitPurviewSet(this);
		}
		#endregion
	}
}
