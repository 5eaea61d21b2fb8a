/*
 * Specializes the generic field-set and ordering base classes for asset-contract links, so that
 * callers can choose which BrAssetContractLinkField columns to read or update and how to sort
 * results. TBrAssetContractLinkFields holds a list of field values, TBrAssetContractLinkOrder
 * pairs one field with a BoOrderEnum direction, and TBrAssetContractLinkOrders collects several
 * orders into a compound sort. Each class has an empty constructor, a constructor that fills it
 * from arguments, a copy constructor and a serialization constructor, and each Clone simply
 * delegates to its copy constructor. Null arguments yield an empty or default object instead of
 * throwing.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AssetContractLink
{
    /// <summary>
    /// 资产和合同关联字段集
    /// </summary>
    public class TBrAssetContractLinkFields : TBoFields<BrAssetContractLinkField>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetContractLinkFields()
            : base()
		{
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">数据字段集合</param>
        public TBrAssetContractLinkFields(params BrAssetContractLinkField[] fields)
            :this()
        {
            // A null array, passed explicitly, leaves the set empty; calling with no arguments
            // gives an empty params array with the same result.
            if (fields != null)
            {
                // Fields are added in argument order, so new TBrAssetContractLinkFields(a, b)
                // holds a at index 0 and b at index 1.
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">数据字段集合</param>
        public TBrAssetContractLinkFields(TBrAssetContractLinkFields reference)
            :this()
        {
            // A null reference produces an empty set, which lets Clone-style copying accept absent
            // input.
            if (reference != null)
            {
                // Entries are added as they are, not cloned, unlike the per-item Clone done in the
                // Orders copy constructor.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssetContractLinkFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        }

        /// <summary>
        /// 数据拷贝
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so the result is a separate set object with
            // the same fields in the same order.
            return new TBrAssetContractLinkFields(this);
        }
    }

    /// <summary>
    /// AssetContractLink排序
    /// </summary>
    public class TBrAssetContractLinkOrder : TBoFieldOrder<BrAssetContractLinkField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetContractLinkOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrAssetContractLinkOrder(BrAssetContractLinkField field, BoOrderEnum order)
            : this()
        {
            // Both the field and the direction are set here; the parameterless path leaves them at
            // whatever the base constructor gives.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">排序类</param>
        public TBrAssetContractLinkOrder(TBrAssetContractLinkOrder reference)
            : this()
        {
            if (reference != null)
            {
                // With a null reference the copy keeps the base defaults rather than failing.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssetContractLinkOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 实现深拷贝 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Because the copy constructor copies only OrderField and OrderType, the clone is
            // independent of the original order object.
            return new TBrAssetContractLinkOrder(this);
        }
    }

    /// <summary>
    /// AssetContractLink组合排序
    /// </summary>
    public class TBrAssetContractLinkOrders : TBoFieldOrders<BrAssetContractLinkField, TBrAssetContractLinkOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetContractLinkOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">排序对象集合</param>
        public TBrAssetContractLinkOrders(params TBrAssetContractLinkOrder[] orders)
            :this()
        {
            // A null array leaves the compound sort empty; orders are added in argument order,
            // which is the sort precedence the caller listed.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">组合排序对象</param>
        public TBrAssetContractLinkOrders(TBrAssetContractLinkOrders reference)
            :this()
        {
            if (reference != null)
            {
                // Each order is cloned before it is added, so changing an order in the copy does
                // not alter the original Orders and vice versa.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrAssetContractLinkOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrAssetContractLinkOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Delegates to the copy constructor, giving a deep copy in which every contained order
            // is a fresh object.
            return new TBrAssetContractLinkOrders(this);
        }
    }
}
