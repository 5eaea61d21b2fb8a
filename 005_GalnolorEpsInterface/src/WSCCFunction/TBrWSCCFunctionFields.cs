/*
 * Holds a list of BrWSCCFunctionField values on TBoFields, used to pick which fields apply. It can
 * be built from a params array or copied from another list. Clone goes through the copy
 * constructor, and deserialization is done by the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunction
{
	/// <summary>
	/// TBrWSCCFunctionFields 的摘要说明。
	/// </summary>
	public class TBrWSCCFunctionFields : TBoFields<BrWSCCFunctionField>
	{
		#region Constructors 构造方法
		public TBrWSCCFunctionFields()
			: base()
		{
		}

		public TBrWSCCFunctionFields(params BrWSCCFunctionField[] fields)
			: this()
		{
			// A null array is skipped and gives an empty list; otherwise values are added in the
			// order given.
			if (fields == null) return;
			foreach (BrWSCCFunctionField var in fields)
				this.Add(var);
		}

		public TBrWSCCFunctionFields(TBrWSCCFunctionFields reference)
			: this()
		{
			if (reference == null) return;
			// Each field value is added directly, keeping the source's order, with no Clone call.
			foreach (BrWSCCFunctionField var in reference)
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
			return new TBrWSCCFunctionFields(this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCFunctionFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
