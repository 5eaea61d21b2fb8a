namespace Galnolor.EpsInterface.MediaAssetApplyList
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 定义 TBrMediaAssetApplyList 数据集的排序列表。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrMediaAssetApplyListOrders : TBoFieldOrders<BrMediaAssetApplyListField, TBrMediaAssetApplyListOrder>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplyListOrders</c> 类实例。
        /// </summary>
        public TBrMediaAssetApplyListOrders () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplyListOrders</c> 类实例。
        /// </summary>
        /// <param name="orders">用于初始化 <c>TBrMediaAssetApplyListOrder</c> 数组</param>
        public TBrMediaAssetApplyListOrders (params TBrMediaAssetApplyListOrder[] orders) : 
            this()
        {
            // A null array, possible when a caller passes null explicitly to the params argument,
            // leaves the list empty.
            if (orders != null)
            {
                
				for (int index = 0; index < orders.Length; ++index)
                {
                    // These order objects are added as given without cloning, so the list shares
                    // them with the caller and later edits to them show up here.
                    this.Add(orders[index]);
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplyListOrders</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrMediaAssetApplyListOrders</c> 实例</param>
        public TBrMediaAssetApplyListOrders (TBrMediaAssetApplyListOrders reference) : 
            this()
        {
            // A null reference gives an empty list rather than an exception.
            if (reference != null)
            {
                
				for (int index = 0; index < reference.Count; ++index)
                {
                    // Unlike the array constructor, this path clones each order, so the copy and
                    // the reference can be changed independently; the cast assumes Clone returns
                    // the same type.
                    this.Add((TBrMediaAssetApplyListOrder)reference[index].Clone());
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMediaAssetApplyListOrders</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        public TBrMediaAssetApplyListOrders (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone yields a deep copy because the copy constructor clones every order it holds.
            return new TBrMediaAssetApplyListOrders(this);
        }
    }
}
