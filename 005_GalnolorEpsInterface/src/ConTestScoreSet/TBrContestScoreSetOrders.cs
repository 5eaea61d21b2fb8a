namespace Galnolor.EpsInterface.ConTestScoreSet
{
    using System.Runtime.Serialization;
    using System.Resources;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    /// <summary>
    /// 排序字段定义排序类 TBrContestScoreSetOrders,对应的数据对象为 BrContestScoreSetField
    /// </summary>
	public class TBrContestScoreSetOrders : TBoFieldOrders<BrContestScoreSetField, TBrContestScoreSetOrder>
	{
 
        #region Public Methods

        /// <summary>
        /// TBrContestScoreSetOrders 的构造函数
        /// </summary>
        public TBrContestScoreSetOrders() : base()
        {
        }

        /// <summary>
        /// TBrContestScoreSetOrders 的构造函数
        /// </summary>
        ///  <param name="orders">
        /// 需要添加的条件列表,可以同时临时声明多个 TBrContestScoreSetOrder 对象
        /// </param>	
        public TBrContestScoreSetOrders(params TBrContestScoreSetOrder[] orders) : this()
        {
            // A null array, such as an explicit null argument, leaves the list empty instead of
            // failing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i ++)
                {
                    // Entries keep the order given and are added as passed, not cloned, unlike the
                    // copy constructor below.
                    base.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// TBrContestScoreSetOrders 的克隆函数。
        /// </summary>
        /// <param name="reference">
        /// TBrContestScoreSetOrders 对象参考。
        /// </param>
        public TBrContestScoreSetOrders(TBrContestScoreSetOrders reference) : this()
        {
            // A null reference gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i ++)
                {
                    // Each entry is cloned so the copy can be changed without touching the
                    // source's order objects; the cast relies on the entry's Clone returning a
                    // TBrContestScoreSetOrder.
                    base.Add((TBrContestScoreSetOrder)(reference[i].Clone()));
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
        public TBrContestScoreSetOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

        /// <summary>
        /// 克隆自已
        /// </summary>
        /// <returns>返回对象的引用</returns>
        public override object Clone()
        {
            // 克隆排序对象
            return new TBrContestScoreSetOrders(this);
        }
        #endregion
    }
}
