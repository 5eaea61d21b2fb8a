using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppAppInfo
{
	/// <summary>
	/// 排序项类。
	/// </summary>
	public class TBrPerAppAppInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPerAppAppInfoField>
	{
		/// <summary>
        /// 实例化排序项。
		/// </summary>
		public TBrPerAppAppInfoOrder()
			: base()
        { }

		/// <summary>
        /// 实例化排序项并设置排序字段和排序方式。
		/// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
		public TBrPerAppAppInfoOrder(BrPerAppAppInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
			:base()
        {
			// Field and direction are assigned after the base constructor and replace its
			// defaults.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
        /// 实例化排序项并引入指定排序项的数据副本。
		/// </summary>
        /// <param name="reference">被复制数据副本的排序项。</param>
		public TBrPerAppAppInfoOrder(TBrPerAppAppInfoOrder reference)
			:this()
        {
			// A null reference is tolerated and gives an item with the base defaults.
			if(reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

        /// <summary>
        /// 实例化排序项并通过序列化从指定的数据源中反序列化。
        /// </summary>
        /// <param name="info">用于序列化目标对象所需要的数据。</param>
        /// <param name="context">源和此序列化流的目标。</param>
        protected TBrPerAppAppInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 复制此实例。
        /// </summary>
        public override object Clone()
        {
            // Goes through the copy constructor so the result keeps this concrete type and copies
            // field and direction.
            return new TBrPerAppAppInfoOrder(this);
        }
    }
}
