/*
 * Groups several sort rules over rank wage standard fields, in the order they are added. Rules
 * come from a params list, from another group, or from serialized data, and Clone returns a new
 * group built by the copy constructor. The params path stores the given rule objects themselves,
 * while the copy path stores each rule's Clone result.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    ///  职级工资标准排序组
    /// </summary>
    public class TBrRankWageStandardOrders : TBoFieldOrders<BrRankWageStandardField, TBrRankWageStandardOrder>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrRankWageStandardOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrRankWageStandardOrders(params TBrRankWageStandardOrder[] orders)
            : this()
        {
            // Null adds nothing and an empty call adds nothing; with two rules given, the first
            // stays at index 0 and the second at index 1.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
        }

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrRankWageStandardOrders( TBrRankWageStandardOrders reference )
            : this()
        {
            // A null source yields an empty group.
            if (reference == null)
                return;

            for (int i=0;i<reference.Count;i++)
                this.Add( reference[i].Clone() as TBrRankWageStandardOrder );
        }

        /// <summary>
        ///  序列化构造函数
        /// </summary>
        public TBrRankWageStandardOrders(SerializationInfo info, StreamingContext context)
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
            return new TBrRankWageStandardOrders(this);
        }

        #endregion
    }

}
