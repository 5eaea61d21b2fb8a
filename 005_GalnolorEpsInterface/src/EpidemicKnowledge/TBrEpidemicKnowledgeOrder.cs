/*
 * Describes one sort key over BrEpidemicKnowledgeField. The column is held in OrderField and the
 * BoOrderEnum direction in OrderType, both on the base class. Clone goes through the copy
 * constructor, so a clone has the same column and direction.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicKnowledge
{
    /// <summary>
    /// 排序类--知识库排序
    /// </summary>
    public class TBrEpidemicKnowledgeOrder : TBoFieldOrder<BrEpidemicKnowledgeField>
    {
		#region 方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrEpidemicKnowledgeOrder()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="field">指定排序字段</param>
        /// <param name="order">指定排序类型</param>                
        public TBrEpidemicKnowledgeOrder(BrEpidemicKnowledgeField field, BoOrderEnum order)
        {
            // Sets both values at once. The parameterless constructor leaves them as the base
            // constructor set them.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定排序对象</param>
        public TBrEpidemicKnowledgeOrder(TBrEpidemicKnowledgeOrder reference) : this()
        {
            // A null source is tolerated; the new order simply keeps what this() left.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// The base constructor does all deserialization.
        /// </summary>
        protected TBrEpidemicKnowledgeOrder(System.Runtime.Serialization.SerializationInfo info,
                                     System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
		
		#endregion
		
		#region 复制、克隆

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>当前记录的克隆</returns>
        public override object Clone()
        {
            return new TBrEpidemicKnowledgeOrder(this);
        }

		#endregion
 }
}
