/*
 * Keeps the sort settings for the analysis template paged list, each order tied to a
 * BrAnalysisTemplateListField. A collection can start empty, take an array of orders, copy another
 * collection, or be rebuilt from serialization data passed to the base. Clone goes through the
 * copy constructor.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AnalysisTemplateList { 
	/// <summary>
	/// 分析模板分页列表排序
	/// </summary>
	public class TBrAnalysisTemplateListOrders : TBoFieldOrders<BrAnalysisTemplateListField, TBrAnalysisTemplateListOrder> 
	{

		
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAnalysisTemplateListOrders() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="orders">排序对象数组</param>
		public TBrAnalysisTemplateListOrders(params TBrAnalysisTemplateListOrder[] orders) : this()
		{
			// Passing null explicitly gives a null array, so this check leaves the collection
			// empty instead of throwing on Length.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
			}
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAnalysisTemplateListOrders(TBrAnalysisTemplateListOrders reference) : this()
		{
			if (reference != null)
			{
				// Each element goes through its own Clone before Add, unlike the array
				// constructor, which adds the given objects as they are.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i].Clone() as TBrAnalysisTemplateListOrder);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrAnalysisTemplateListOrders(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrAnalysisTemplateListOrders(this);
		}
		#endregion


	}
}
