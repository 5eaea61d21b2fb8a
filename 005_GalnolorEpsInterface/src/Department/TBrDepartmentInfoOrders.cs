/*
 * Keeps a list of TBrDepartmentInfoOrder sort criteria over BrDepartmentInfoField, appended in
 * priority order. Both the copy constructor and Clone duplicate each criterion through that
 * criterion's own Clone, rather than sharing the source's objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Department;



namespace Galnolor.EpsInterface.Department
{	/// <summary>
	/// 字段为单位的排序集合
	/// </summary>
	public class TBrDepartmentInfoOrders : TBoFieldOrders<BrDepartmentInfoField, TBrDepartmentInfoOrder>
	{
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
        public TBrDepartmentInfoOrders()
		{
		}


		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">排序依据</param>
		/// <remarks>orders[0]为字段顺序的最重要依据, orders[n]为最不重要依据</remarks>
        public TBrDepartmentInfoOrders(params TBrDepartmentInfoOrder[] orders) : this()
		{
			// An explicit null array leaves the list empty, while a call with no arguments passes
			// an empty array.
			if (orders != null)
			{
				// Adding in index order keeps orders[0] at index 0, so the priority order given by
				// the caller carries straight into the list.
				for (int i = 0; i < orders.Length; i++)	base.Add(orders[i]);
			}
		}
		
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制的对象</param>
        public TBrDepartmentInfoOrders(TBrDepartmentInfoOrders reference)
            : this()
		{
			if (reference != null)
			{
				// Each criterion is cloned and cast back to TBrDepartmentInfoOrder; the cast
				// throws if a Clone returns some other type.
				for (int i = 0; i < reference.Count; i++) base.Add((TBrDepartmentInfoOrder)reference[i].Clone());
			}
		}
		

		/// <summary>
		/// 构造函数(序列化支持)
		/// </summary>
		/// <param name="info">序列化数据</param>
		/// <param name="context">数据流</param>
		public TBrDepartmentInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		
		
		#region 继承成员
        /// <summary>
        /// 复制当前对象
        /// </summary>
        /// <returns>复制的副本</returns>
        public override object Clone()
        {
            // The copy has the same count and priority order as this list, holding cloned
            // criteria.
            return new TBrDepartmentInfoOrders(this);
        }
		#endregion
	}
}
