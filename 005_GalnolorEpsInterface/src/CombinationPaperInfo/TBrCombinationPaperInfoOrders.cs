namespace Galnolor.EpsInterface.CombinationPaperInfo
{
    using System.Runtime.Serialization;
    using System.Resources;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    /// <summary>
    /// 排序字段定义排序类 TBrCombinationPaperInfoOrders,对应的数据对象为 BrCombinationPaperInfoField
    /// </summary>
	public class TBrCombinationPaperInfoOrders : TBoFieldOrders<BrCombinationPaperInfoField, TBrCombinationPaperInfoOrder>
	{
 
        #region Public Methods

        /// <summary>
        /// TBrCombinationPaperInfoOrders 的构造函数
        /// </summary>
        public TBrCombinationPaperInfoOrders() : base()
        {
        }

        /// <summary>
        /// TBrCombinationPaperInfoOrders 的构造函数
        /// </summary>
        ///  <param name="orders">
        /// 需要添加的条件列表,可以同时临时声明多个 TBrCombinationPaperInfoOrder 对象
        /// </param>	
        public TBrCombinationPaperInfoOrders(params TBrCombinationPaperInfoOrder[] orders) : this()
        {
            // Passing null for the params array yields an empty list rather than an exception.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i ++)
                {
                    // Entries are appended in the order passed and stored as given; they are not
                    // cloned here.
                    base.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// TBrCombinationPaperInfoOrders 的克隆函数。
        /// </summary>
        /// <param name="reference">
        /// TBrCombinationPaperInfoOrders 对象参考。
        /// </param>
        public TBrCombinationPaperInfoOrders(TBrCombinationPaperInfoOrders reference) : this()
        {
            // A null reference produces an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i ++)
                {
                    // Cloning each entry keeps this list and the reference from sharing
                    // TBrCombinationPaperInfoOrder objects, so Clone below yields copies of each
                    // order; a null entry in the reference would throw here.
                    base.Add((TBrCombinationPaperInfoOrder)(reference[i].Clone()));
                }
            }
        }

        /// <summary>
        /// 类初始化数据
        /// </summary>
        /// <param name="info">
        /// 序列化信息
        /// </param>
        /// <param name="context">
        /// 上下文件定义
        /// </param>
        public TBrCombinationPaperInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

        /// <summary>
        /// 克隆自已
        /// </summary>
        /// <returns>返回对象的引用</returns>
        public override object Clone()
        {
            // 克隆排序对象
            return new TBrCombinationPaperInfoOrders(this);
        }
        #endregion
    }
}
