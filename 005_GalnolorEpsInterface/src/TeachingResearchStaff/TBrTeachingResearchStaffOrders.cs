/*
 * Holds an ordered list of sort criteria for teaching-research-staff searches on top of
 * TBoFieldOrders. The params constructor adds the passed criterion objects themselves. The copy
 * constructor and Clone add a clone of each entry, so editing a criterion in a cloned collection
 * does not touch the source's criteria.
 */
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.TrainingTopic;

namespace Galnolor.EpsInterface.TeachingResearchStaff
{
    /// <summary>
    /// 教研室成员信息检索的排序方式描述类
    /// </summary>
    public class TBrTeachingResearchStaffOrders : TBoFieldOrders<BrTeachingResearchStaffField, TBrTeachingResearchStaffOrder>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrTeachingResearchStaffOrders()
        {
        }

        /// <summary>
        /// 构造并初始化排序方式集合
        /// </summary>
        /// <param name="orders">排序方式描述类对象列表</param>
        public TBrTeachingResearchStaffOrders(params TBrTeachingResearchStaffOrder[] orders)
            : this()
        {
            // A null array leaves the collection empty. Otherwise entries are added in array
            // order, so the first criterion passed ends up at index 0.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; ++index)
                    Add(orders[index]);
            }
        }

        /// <summary>
        /// 构造并初始化排序方式集合
        /// </summary>
        /// <param name="reference">排序方式描述类对象集合</param>
        public TBrTeachingResearchStaffOrders(TBrTeachingResearchStaffOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned and cast back to the concrete criterion type. A source with
                // two entries yields two new criterion objects in the same order.
                for (int index = 0; index < reference.Count; ++index)
                    Add((TBrTeachingResearchStaffOrder)reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 特殊的构造函数，用在反序列时自动调用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrTeachingResearchStaffOrders(System.Runtime.Serialization.SerializationInfo info,
                                   System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region 克隆函数
        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>克隆对象后的结果</returns>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so the result holds per-entry clones rather
            // than shared criteria.
            return new TBrTeachingResearchStaffOrders(this);
        }   
        #endregion
    }
}
