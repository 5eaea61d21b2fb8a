using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 教师工资管理工资变动权限排序字段。
	/// </summary>
	[Serializable, DataContract, KnownType(typeof(TBoFieldOrder<BrWageChangeAuthorityField>))]
	public class TBrWageChangeAuthorityOrder : TBoFieldOrder<BrWageChangeAuthorityField>
	{
		/// <summary>
		/// 构造函数。
		/// </summary>
		public TBrWageChangeAuthorityOrder() : base()
		{
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="field">排序字段，参见<see cref="BrWageChangeAuthorityField"/>.</param>
		/// <param name="order">排序顺序，枚举值.</param>
		public TBrWageChangeAuthorityOrder(BrWageChangeAuthorityField field, BoOrderEnum order) : base()
		{
			// The base constructor runs first, so these assignments replace whatever defaults it
			// set.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="reference">复制来源</param>
		public TBrWageChangeAuthorityOrder(TBrWageChangeAuthorityOrder reference) : this()
		{
			// A null source leaves the defaults from the parameterless constructor instead of
			// throwing.
			if (reference != null)
			{
				// Both values are copied, so the new order sorts the same way as its source.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 构子反序列化需要的构造函数。
		/// </summary>
		/// <param name="info">序列化信息。</param>
		/// <param name="context">序列化上下文。</param>
		protected TBrWageChangeAuthorityOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 复制此对象。
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so cloning and copying always produce the
			// same result.
			return new TBrWageChangeAuthorityOrder(this);
		}
	}
}
