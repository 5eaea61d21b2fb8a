/*
 * Pairs one BrExamImportRegistField with a BoOrderEnum direction as a sort order in a
 * TBoFieldOrder, stored in OrderField and OrderType. Clone goes through the copy constructor,
 * which copies both values into a new instance.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ExamImportRegist
{
    /// <summary>
	/// TBrExamImportRegistOrder:对象排序类型
	/// </summary>
	public class TBrExamImportRegistOrder : TBoFieldOrder<BrExamImportRegistField>
	{
        #region 构造类
		/// <summary>
		/// 构造初始化
		/// </summary>
        public TBrExamImportRegistOrder()
		{
		}
		/// <summary>
		/// 构造初始化，指定属性和排序类型
		/// </summary>
		/// <param name="field">域</param>
		/// <param name="order">升序或降序</param>
        public TBrExamImportRegistOrder(BrExamImportRegistField field, BoOrderEnum order)
		{
			// Sets both values directly, without running the parameterless constructor of this
			// class first.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">对象引用</param>
        public TBrExamImportRegistOrder(TBrExamImportRegistOrder reference)
            : this()
		{
			// A null reference leaves OrderField and OrderType at whatever the parameterless
			// constructor gave them, instead of throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}	
		}
        #endregion

		#region ISerializable 成员
        protected TBrExamImportRegistOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{			
		}
		#endregion

		#region 方法重载
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
            return new TBrExamImportRegistOrder(this);
		}
		#endregion
	}
}
