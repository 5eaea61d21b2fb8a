/*
 * Groups sort rules for user space comparison fields in the order they are added. Rules come from
 * a params list, from another group, or from serialized data, and Clone builds a new group through
 * the copy constructor. The params path stores the rule objects it is given, while the copy path
 * stores each rule's own Clone result.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.UserSpaceComparison
{
    /// <summary>
    ///  用户空间对比排序组
    /// </summary>
    public class TBrUserSpaceComparisonOrders : TBoFieldOrders<BrUserSpaceComparisonField, TBrUserSpaceComparisonOrder>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrUserSpaceComparisonOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserSpaceComparisonOrders(params TBrUserSpaceComparisonOrder[] orders)
            : this()
        {
            // A null array or a call with no arguments adds no rules; three rules given land at
            // indexes 0, 1 and 2 in argument order.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
        }

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrUserSpaceComparisonOrders( TBrUserSpaceComparisonOrders reference )
            : this()
        {
            // A null source returns early and leaves the group empty.
            if (reference == null)
                return;

            for (int i=0;i<reference.Count;i++)
                this.Add( reference[i].Clone() as TBrUserSpaceComparisonOrder );
        }

        /// <summary>
        ///  序列化构造函数
        /// </summary>
        public TBrUserSpaceComparisonOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        ///  实例复制函数
        /// </summary>
        public override object Clone()
        {
            return new TBrUserSpaceComparisonOrders(this);
        }

        #endregion
    }

}
