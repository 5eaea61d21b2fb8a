/*
 * Defines two collections for asset-config records: a record set of TBrAssetConfig and a list of
 * TBrAssetConfigOrder sort keys. Both copy constructors clone each element through
 * TCoExchangeable.Clone, so a copied collection does not share its elements with the source, and
 * each Clone method is built on its copy constructor. The orders collection can also be filled
 * directly from an argument list, where the given orders are added without cloning.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfig
{
    /// <summary>
    /// 资产配置记录集合类
    ///</summary>
    [System.Serializable]
    public class TBrAssetConfigSet : TBoRecordSet<TBrAssetConfig>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetConfigSet()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAssetConfigSet(TBrAssetConfigSet reference)
        {
            // With a null source the set stays empty; this constructor does not chain to the
            // parameterless one.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cast to TCoExchangeable, cloned, and cast back; an element that
                // is not TCoExchangeable, or whose Clone returns another type, raises
                // InvalidCastException and stops the copy partway.
                Add((TBrAssetConfig)((TCoExchangeable)reference[i]).Clone());
            }
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAssetConfigSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // The new set holds clones of this set's records, in the same order.
            return new TBrAssetConfigSet(this);
        }
    }
    /// <summary>
    /// 资产配置记录排序集合类
    ///</summary>
    public class TBrAssetConfigOrders : TBoFieldOrders<BrAssetConfigField, TBrAssetConfigOrder>
    {
        /// <summary>
        /// 构造函数
        ///</summary>
        public TBrAssetConfigOrders()
        {
        }
        /// <summary>
        /// 构造函数
        ///</summary>
        /// <param name="orders"></param>
        public TBrAssetConfigOrders(params TBrAssetConfigOrder[] orders) : this()
        {
            // A null array is ignored; an empty argument list leaves the collection empty.
            if (orders == null) return;
            // The passed orders are added themselves, so later changes to them show through this
            // collection.
            for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }
        /// <summary>
        /// 构造函数
        ///</summary>
        /// <param name="reference"></param>
        public TBrAssetConfigOrders(TBrAssetConfigOrders reference) : this()
        {
            if (reference == null) return;
            // Unlike the array constructor, each order is cloned before it is added, so the copy
            // and the source hold separate order objects.
            for (int i = 0; i < reference.Count; i++) Add((TBrAssetConfigOrder)((TCoExchangeable)reference[i]).Clone());
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        public TBrAssetConfigOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // Returns a collection of cloned orders, typed as object.
            return new TBrAssetConfigOrders(this);
        }
    }
}
