using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ApplyClass
{
	/// <summary>
	/// BrApplyClass字段集合类
	/// </summary>
	public class TBrApplyClassFields : TBoFields<BrApplyClassField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrApplyClassFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrApplyClassFields(params BrApplyClassField[] fields)
			: this()
		{
			// A null params array leaves the field list empty.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// Fields keep the caller's order; duplicates go straight to the base Add.
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrApplyClassFields(TBrApplyClassFields reference)
			: this()
		{
			// A null reference produces an empty field list.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Enum entries are copied by value, so the copy and the source never share state.
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrApplyClassFields(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone returns an independent field list with the same entries in the same order.
			return (TBrApplyClassFields)(new TBrApplyClassFields(this));
		}
	}
}
