using System;

namespace Galnolor.EpsInterface.WSCCDeploy
{
	using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
	/// 快速部署表[web_scc_deploy]栏位排序集。
	/// </summary>
    public class TBrWSCCDeployOrders
        : TBoFieldOrders<BrWSCCDeployField, TBrWSCCDeployOrder>
    {
        /// <summary>
		/// 初始化此对象的新实例。
		/// </summary>
        public TBrWSCCDeployOrders()
            : base()
        {
        }

        /// <summary>
		/// 依指定的参数初始化此对象的新实例。
		/// </summary>
		/// <param name="orders">需新增的排序对象的数组。</param>
        public TBrWSCCDeployOrders(params TBrWSCCDeployOrder[] orders)
            : this()
        {
            // A null array leaves the sort collection empty instead of throwing.
            if (orders != null)
            {
                // Sort entries are added in array order; this order decides which field sorts
                // first.
                for (int i = 0; i < orders.Length; i++)
                {
                    // The caller's sort objects are added as they are, so later changes to them
                    // show in this collection.
                    base.Add(orders[i]);
                }
            }
        }

        /// <summary>
		/// 依指定的参数初始化此对象的新实例。
		/// </summary>
		/// <param name="reference">需继承参考的排序集对象。</param>
        public TBrWSCCDeployOrders(TBrWSCCDeployOrders reference)
            : this()
        {
            // A null reference yields an empty sort collection.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each sort entry is cloned, so changing a direction in the copy does not
                    // alter the source collection.
                    base.Add((TBrWSCCDeployOrder)(reference[i].Clone()));
                }
            }
        }

        /// <summary>
        /// 使用指定的 System.Runtime.Serialization.SerializationInfo 和 System.Runtime.Serialization.StreamingContext 初始化此对象的新实例。
        /// </summary>
        /// <param name="info">包含序列化此 System.Object 序列化所需的数据。</param>
        /// <param name="context">已序列化的此 System.Object 的源和目标。</param>
        public TBrWSCCDeployOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 建立目前物件的一个复制（从泛型基类继承）。
        /// </summary>
        /// <returns> 目前物件的复制。</returns>
        public override object Clone()
        {
            // Cloning goes through the reference constructor, so every sort entry in the result is
            // itself a clone.
            return new TBrWSCCDeployOrders(this);
        }
    }
}
