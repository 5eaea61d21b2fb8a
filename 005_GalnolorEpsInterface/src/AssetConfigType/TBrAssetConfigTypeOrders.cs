/*
 * Holds an ordered list of TBrAssetConfigTypeOrder sort keys over BrAssetConfigTypeField on top of
 * TBoFieldOrders. It can be built from a params array, from another instance, or from
 * serialization data. The params constructor adds the caller's order objects themselves, while the
 * copying constructor and Clone add a clone of each. The two ways of filling the list therefore
 * differ in whether entries are shared with the caller.
 */
using System.Data.SqlTypes;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetConfigType
{
	/// <summary>
    /// 字段排序描述类。
	/// </summary>
	public class TBrAssetConfigTypeOrders : TBoFieldOrders<BrAssetConfigTypeField,TBrAssetConfigTypeOrder>
	{
		#region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetConfigTypeOrders() : base ()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="orders">TBrAssetConfigTypeOrder类型的对象数组</param>
        public TBrAssetConfigTypeOrders (params TBrAssetConfigTypeOrder[] orders) : this ()
        {
            // A null array leaves the list empty, and a call with no arguments loops zero times.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index ++)
                {
                    // No Clone is called here, so the list receives the same order objects the
                    // caller passed.
                    this.Add (orders[index]);
                }
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="reference">TBrAssetConfigTypeOrders类型,提供初始化引用</param>
        public TBrAssetConfigTypeOrders(TBrAssetConfigTypeOrders reference) : this()
        {   
            // A null source gives an empty list rather than an exception.
            if(reference != null)
            {
                for(int i = 0;i < reference.Count;i ++)
                {
                    // Each entry is cloned through TBrAssetConfigTypeOrder.Clone and cast back,
                    // and index order is kept, so the first key stays first.
                    this.Add((TBrAssetConfigTypeOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>  
        public TBrAssetConfigTypeOrders (System.Runtime.Serialization.SerializationInfo info, 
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
            // The new list and this one end up holding distinct order objects with matching fields
            // and directions.
            return new TBrAssetConfigTypeOrders (this);
        }
		#endregion	

    }
}
