/*
 * Holds a list of BrWSCCFunctionUnitPurviewField values on top of TBoFields. The list can be
 * filled from a params array, copied from another list, or restored by the base deserialization
 * constructor. Clone creates a new list through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview
{
	/// <summary>
	/// TBrWSCCFunctionUnitPurviewFields 的摘要说明。
	/// </summary>
	public class TBrWSCCFunctionUnitPurviewFields : TBoFields<BrWSCCFunctionUnitPurviewField>
	{
		#region Constructors 构造方法
		public TBrWSCCFunctionUnitPurviewFields()
			: base()
		{
		}

		public TBrWSCCFunctionUnitPurviewFields(params BrWSCCFunctionUnitPurviewField[] fields)
			: this()
		{
			// Null input is skipped, leaving an empty list; values are appended in array order.
			if (fields == null) return;
			foreach (BrWSCCFunctionUnitPurviewField var in fields)
				this.Add(var);
		}

		public TBrWSCCFunctionUnitPurviewFields(TBrWSCCFunctionUnitPurviewFields reference)
			: this()
		{
			// A null source leaves the new list empty instead of throwing.
			if (reference == null) return;
			// Field values are added as they are, in the source's order, without cloning.
			foreach (BrWSCCFunctionUnitPurviewField var in reference)
				this.Add(var);
		}
		#endregion

		#region Implementable Methods 实现基类中的抽象方法
		#region IExchangeable interface 成员
		/// <summary>
		/// 克隆对象
		/// </summary>
		public override Object Clone()
		{
			return new TBrWSCCFunctionUnitPurviewFields(this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCFunctionUnitPurviewFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
