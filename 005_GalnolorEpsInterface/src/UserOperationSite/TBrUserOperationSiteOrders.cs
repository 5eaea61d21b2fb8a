/*
 * Holds an ordered list of TBrUserOperationSiteOrder sort entries over BrUserOperationSiteField,
 * built on TBoFieldOrders. The list is filled from a params array or copied from another list.
 * Clone uses the copy constructor, which gives the clone its own order objects.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
namespace Galnolor.EpsInterface.UserOperationSite
{
   public class TBrUserOperationSiteOrders: TBoFieldOrders<BrUserOperationSiteField, TBrUserOperationSiteOrder>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数（默认）
        /// </summary>
       public TBrUserOperationSiteOrders()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders"></param>
       public TBrUserOperationSiteOrders(params TBrUserOperationSiteOrder[] orders)
            : this()
        {
            // A null array gives an empty list; the given order objects are added themselves, in
            // array order, so the caller and the list share them.
            if (orders != null)
            {
                for (int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }
        /// <summary>
        /// 构造函数（复制）
        /// </summary>
        /// <param name="reference"></param>
       public TBrUserOperationSiteOrders(TBrUserOperationSiteOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned, so later changes to the copy's orders leave the source
                // untouched.
                for (int c = 0; c < reference.Count; c++)
                    this.Add((TBrUserOperationSiteOrder)reference[c].Clone());
            }
        }
        /// <summary>
        /// 构造函数（序列化）
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
       public TBrUserOperationSiteOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        public override object Clone()
        {
            return new TBrUserOperationSiteOrders(this);
        }
    }
}
