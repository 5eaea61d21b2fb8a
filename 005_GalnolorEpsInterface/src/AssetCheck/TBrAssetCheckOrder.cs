/*
 * Describes one sort key for asset-check records: a BrAssetCheckField paired with a BoOrderEnum
 * direction, held in the OrderField and OrderType properties that TBrAssetCheckOrder inherits from
 * TBoFieldOrder. An instance can be built empty, from a field and a direction, from another
 * instance, or from serialization data, and Clone reuses the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetCheck
{
    /// <summary>
	/// TBrAssetCheckOrder的摘要说明。
	/// </summary>
    public class TBrAssetCheckOrder : TBoFieldOrder<BrAssetCheckField>
    {     
        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetCheckOrder() : base()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="field">需要排序的字段</param>
        /// <param name="order">排序的方式</param>
        public TBrAssetCheckOrder(BrAssetCheckField field, BoOrderEnum order) : this()
        {
			// The field and the direction are stored exactly as given, and neither is checked
			// here.
			this.OrderField = field;
			this.OrderType = order;
        }
        
        /// <summary>
	    /// 构造函数。
	    /// </summary>
	    /// <param name="reference">用于引用的对象</param>
	    public TBrAssetCheckOrder(TBrAssetCheckOrder reference) : this()
	    {
		    // A null reference does not throw; it yields an order left as the parameterless
		    // constructor set it.
		    if(reference != null)
		    {
			    this.OrderField = reference.OrderField;
			    this.OrderType = reference.OrderType;
		    }
	    }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>        
		protected TBrAssetCheckOrder(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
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
		    // The clone is a separate object that carries only the two properties copied in the
		    // constructor.
		    return new TBrAssetCheckOrder(this);
	    }
		#endregion		


    }
}
