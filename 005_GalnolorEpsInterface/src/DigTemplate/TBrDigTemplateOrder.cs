using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.DigTemplate;



namespace Galnolor.EpsInterface.DigTemplate
{	/// <summary>
	/// 字段排序帮助类，用于根据指定字段进行升序或降序排列
	/// </summary>
	public class TBrDigTemplateOrder : TBoFieldOrder<BrDigTemplateField>
	{
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
        public TBrDigTemplateOrder()
		{
		}


		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">升降序</param>
        public TBrDigTemplateOrder(BrDigTemplateField field, BoOrderEnum order)
		{
			// The field and direction are stored as given, with no null check on the field; a null
			// field is passed on to whatever sorts by this order.
			this.OrderField = field;
			this.OrderType = order;
		}


		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制的对象</param>
        public TBrDigTemplateOrder(TBrDigTemplateOrder reference) : this()
		{
			// A null reference yields an order left in the state the parameterless constructor
			// sets up, rather than throwing.
			if (reference != null)
			{
				// Field and direction are copied by assignment, so the copy shares the same field
				// value as the source.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		

		/// <summary>
		/// 构造函数(序列化支持)
		/// </summary>
		/// <param name="info">序列化数据</param>
		/// <param name="context">数据流</param>
		protected TBrDigTemplateOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		
		
		#region 继承成员
        /// <summary>
        /// 复制当前对象
        /// </summary>
        /// <returns>复制的副本</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so a clone of a null-free order always
            // carries the same field and direction.
            return new TBrDigTemplateOrder(this);
        }
		#endregion
	}
}
