using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
	/// <summary>
	/// 班级电子资料浏览情况表
	/// </summary>
    public class TBrClassWebFileViewInfoOrder
		: Galnolor.CoBusiness.TBoFieldOrder<BrClassWebFileViewInfoField>
	{
		/// <summary>
		///构造函数
		/// </summary>
        public TBrClassWebFileViewInfoOrder()
		{
		}
		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序</param>
        public TBrClassWebFileViewInfoOrder(BrClassWebFileViewInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
        public TBrClassWebFileViewInfoOrder(TBrClassWebFileViewInfoOrder reference)
			: this()
		{
			// With a null source the order keeps its defaults, so copying null yields an empty
			// order instead of failing.
			if (reference != null)
			{
				// The copy takes the sort field and the direction together; leaving either out
				// would change how a cloned order sorts.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
        protected TBrClassWebFileViewInfoOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
			// Clone is built on the copy constructor, so any state added later must be copied
			// there for clones to match.
			return new TBrClassWebFileViewInfoOrder(this);
		}
		#endregion
	}
}
