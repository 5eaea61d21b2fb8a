/*
 * Holds a single sort instruction for mail class group records, pairing a BrMailClassGroupField
 * with a BoOrderEnum direction in the inherited OrderField and OrderType. Clone builds a new
 * instance through the copy constructor, so a clone carries the same field and direction as its
 * source.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MailClassGroup
{
    public class TBrMailClassGroupOrder : TBoFieldOrder<BrMailClassGroupField>
    {
        /// <summary>
        /// 邮件分类组合对象字段排序
        /// </summary>
        public TBrMailClassGroupOrder()
            : base()
        {

        }

        /// <summary>
        /// 邮件分类组合对象字段排序
        /// </summary>
        /// <param name="field">指定字段成员</param>
        /// <param name="order">指定排序类型</param>
        public TBrMailClassGroupOrder(BrMailClassGroupField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 邮件分类组合对象字段排序
        /// </summary>
        /// <param name="reference">指定的邮件分类组合对象字段排序字段</param>
        public TBrMailClassGroupOrder(TBrMailClassGroupOrder reference)
            : this()
        {
            // Null is tolerated here: the object keeps whatever the parameterless constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// This is the deserialization constructor, and all state is restored by the base class.
        /// </summary>
        protected TBrMailClassGroupOrder(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 获取邮件分类组合对象字段排序的相同对象拷贝
        /// </summary>
        /// <returns>返回邮件分类组合对象字段排序的相同对象拷贝</returns>
        public override object Clone()
        {
            return new TBrMailClassGroupOrder(this);
        }
    }
}
