/*
 * Keeps a list of TBrAssetGiveOrder items on top of TBoFieldOrders over BrAssetGiveField. The list
 * can be built empty, from an argument list, from another list or from serialized data. Clone goes
 * through the copy constructor, which clones every item in index order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetGive
{
	/// <summary>
	/// TBrAssetGiveOrders 的摘要说明。
	/// </summary>
	public class TBrAssetGiveOrders : TBoFieldOrders<BrAssetGiveField,TBrAssetGiveOrder>
	{
        #region ========== 构造函数 ==========
        /// <summary>
		/// 公共构造函数。
		/// </summary>
        public TBrAssetGiveOrders() : base()
		{
		}
		/// <summary>
		/// 使用参数初始化的公共构造函数。
		/// </summary>
		/// <param name="orders">执行排序的排序项</param>
        public TBrAssetGiveOrders(params TBrAssetGiveOrder[] orders)
            : this()
        {
            // A null array leaves the list empty. Otherwise the items are added as given, in array
            // order, without cloning them.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                    Add(orders[index]);
            }
        }
        /// <summary>
        /// 使用参照对象初始化的公共构造函数。
        /// </summary>
        /// <param name="reference">用于初始化的参照对象。</param>
        public TBrAssetGiveOrders(TBrAssetGiveOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each item is cloned and cast back before it is added, so this list holds the
                // results of Clone rather than the items of reference. A null reference gives an
                // empty list.
                for (int index = 0; index < reference.Count; index++)
                    Add((TBrAssetGiveOrder)reference[index].Clone());
            }
        }
		/// <summary>
		/// 从序列化数据中初始化。
		/// </summary>
		public TBrAssetGiveOrders(SerializationInfo info,StreamingContext context) : base(info,context) 
		{
		}
		/// <summary>
		/// 由接口 ICloneable 派生的深层复制方法。
		/// </summary>
        public override object Clone()
        {
            return new TBrAssetGiveOrders(this);
        }

        #endregion

    }
}
