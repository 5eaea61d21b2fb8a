using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TaskIndex
{
    #region 记录集：TBrTaskIndexSet 栏目索引数据集
    /// <summary>
	///		<para>class TBrTaskIndexSet: 栏目索引数据集基类实现</para>
	// <para>需求来源: 排课</para>
    /// </summary>
    [Serializable]
    public class TBrTaskIndexSet : Galnolor.CoBusiness.TBoRecordSet<TBrTaskIndex>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2015-07-20 09:13:00
        /// 描述: TBrTaskIndexSet 构造函数
        /// </summary>
        public TBrTaskIndexSet()
        {
        }
		
        /// <summary>
        /// 日期: 2015-07-20 09:13:00
        /// 描述: TBrTaskIndexSet 构造函数
        /// </summary>
        /// <param name='reference'>TBrTaskIndexSet 的参考对象</param>
        public TBrTaskIndexSet(TBrTaskIndexSet reference)
        {
            // A null reference leaves this set empty rather than throwing.
            if (reference == null) return;
            // Index order is kept, so column index records stay in the order of the source.
            for (int index = 0; index < reference.Count; index++) {
                 // Elements are cloned one by one, so changes to a copied index record do not
                 // reach the source set.
                 Add((TBrTaskIndex) reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2015-07-20 09:13:00
        /// 描述: TBrTaskIndexSet 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrTaskIndexSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2015-07-20 09:13:00
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone reuses the copy constructor, giving a set of cloned records in the original
            // order.
            return new TBrTaskIndexSet(this);
        }
        #endregion
    }
    #endregion
}
