/*
 * Holds an ordered list of TBrAssetRentOrder sort keys over BrAssetRentField on top of
 * TBoFieldOrders. It can be built from a params array, from another instance, or from
 * serialization data. The params constructor adds the caller's order objects directly, while the
 * copying constructor and Clone add a clone of each entry. Code that builds a list and then edits
 * its own order objects should note which path it used.
 */
using System.Data.SqlTypes;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetRent
{
	/// <summary>
    /// 字段排序描述类。
	/// </summary>
	public class TBrAssetRentOrders : TBoFieldOrders<BrAssetRentField,TBrAssetRentOrder>
	{
		#region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetRentOrders() : base ()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="orders">TBrAssetRentOrder类型的对象数组</param>
        public TBrAssetRentOrders (params TBrAssetRentOrder[] orders) : this ()
        {
            // An explicit null leaves the list empty, and an empty argument list adds nothing.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index ++)
                {
                    // The given objects are added without cloning, in array order.
                    this.Add (orders[index]);
                }
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="reference">TBrAssetRentOrders类型,提供初始化引用</param>
        public TBrAssetRentOrders(TBrAssetRentOrders reference) : this()
        {   
            // A null source gives an empty list instead of throwing.
            if(reference != null)
            {
                for(int i = 0;i < reference.Count;i ++)
                {
                    // Each source entry's Clone result is cast back to TBrAssetRentOrder before it
                    // is added, so for a source holding two keys the new list holds two new
                    // objects in the same order.
                    this.Add((TBrAssetRentOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>  
        public TBrAssetRentOrders (System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }
		#endregion

		#region "克隆"
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>当前对象的复制对象</returns>
        public override object Clone()
        {
            // Clone goes through the copying constructor, so every entry in the returned list is a
            // fresh clone.
            return new TBrAssetRentOrders (this);
        }
		#endregion	

    }
}
