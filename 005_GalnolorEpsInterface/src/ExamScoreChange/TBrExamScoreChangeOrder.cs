/*
 * Sorts exam score change queries with two related types. TBrExamScoreChangeOrder holds one
 * BrExamScoreChangeField with a BoOrderEnum direction. TBrExamScoreChangeOrders is a list of such
 * orders on the TBoFieldOrders base. Copying the list clones each order object instead of sharing
 * it, so editing an order in a copied list leaves the source list untouched, and each Clone method
 * goes through its class's copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamScoreChange
{
    /// <summary>
    /// 应用-[业务层]-考试成绩变更信息子类
    /// </summary>
    [Serializable]
    public class TBrExamScoreChangeOrders : TBoFieldOrders<BrExamScoreChangeField, TBrExamScoreChangeOrder>
    {
        /// <summary>
        /// 构造函数，default null
        /// </summary>
        public TBrExamScoreChangeOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">排序项</param>
        public TBrExamScoreChangeOrders(params TBrExamScoreChangeOrder[] orders)
            : this()
        {
            // A null array gives an empty list; otherwise orders are appended in argument order,
            // and the order objects passed in become members themselves, not copies.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        /// <param name="reference">被克隆对象</param>
        public TBrExamScoreChangeOrders(TBrExamScoreChangeOrders reference)
            : this()
        {
            if (reference != null){
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is cloned through TCoExchangeable before being cast back, and
                    // for a TBrExamScoreChangeOrder element that yields a new order from its copy
                    // constructor. A list of two orders therefore produces two new order objects
                    // with the same fields and directions.
                    base.Add((TBrExamScoreChangeOrder)((TCoExchangeable)(reference[i])).Clone());
                }
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        public TBrExamScoreChangeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        public override object Clone()
        {
            return new TBrExamScoreChangeOrders(this);
        }
    }

    /// <summary>
    /// 应用-[业务层]-考试成绩变更子类
    /// </summary>
    [Serializable]
    public class TBrExamScoreChangeOrder : TBoFieldOrder<BrExamScoreChangeField>
    {
        /// <summary>
        /// 构造函数，default null
        /// </summary>
        public TBrExamScoreChangeOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrExamScoreChangeOrder(BrExamScoreChangeField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are stored as given; nothing checks them.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        /// <param name="reference">被克隆对象</param>
        public TBrExamScoreChangeOrder(TBrExamScoreChangeOrder reference)
            : this()
        {
            // A null reference leaves both values as the base constructor set them; otherwise only
            // the field and direction are copied.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrExamScoreChangeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        public override object Clone()
        {
            return new TBrExamScoreChangeOrder(this);
        }
    }
}
