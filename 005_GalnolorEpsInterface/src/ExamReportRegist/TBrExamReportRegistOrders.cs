/*
 * Typed collection of sort orders for exam registration fields over the shared field-order base.
 * Orders come either from a parameter array, added as the caller's own objects, or from another
 * collection, where each entry is cloned and added in index order. Clone reuses that copying
 * constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamReportRegist
{
    #region TBrExamReportRegistOrders 考试报名管理的排序对象集.
    /// <summary>
    /// 考试报名管理的排序对象集。
    /// </summary>
    public class TBrExamReportRegistOrders: TBoFieldOrders<BrExamReportRegistField, TBrExamReportRegistOrder>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrExamReportRegistOrders(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="orders">初始化添加的排序对象集。</param>
        public TBrExamReportRegistOrders(params TBrExamReportRegistOrder[] orders): this()
        {
            // Calling with no arguments yields an empty array, not null, so the collection simply
            // stays empty.
            if (orders != null) 
            {
                for (int i=0; i<orders.Length; i++) this.Add(orders[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrExamReportRegistOrders(TBrExamReportRegistOrders reference): this()
        {
            if (reference != null) 
            {
                // Each entry's Clone result is cast back to TBrExamReportRegistOrder before it is
                // added.
                for (int i=0; i<reference.Count; i++) this.Add((TBrExamReportRegistOrder) reference[i].Clone());
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        public TBrExamReportRegistOrders(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // A source of three orders gives a new collection of three clones, first to last.
            return new TBrExamReportRegistOrders(this);
        }
    }
    #endregion
}
