/*
 * Holds TBrHomeWorkAssignList records and copies them at the record level. The copy constructor
 * clones each source element and adds the clone, and Clone builds its result through that
 * constructor, so a copied set holds its own record objects rather than the source's.
 */
namespace Galnolor.EpsInterface.HomeWorkAssignList
{
    /// <summary>
    /// 记录知识点习题课件语文作业指派信息集合 Set 集合表示 (AR.BrHomeWorkAssignList)
    /// </summary>
    [System.Serializable]
    public class TBrHomeWorkAssignListSet : Galnolor.CoBusiness.TBoRecordSet<TBrHomeWorkAssignList>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrHomeWorkAssignListSet() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">拷贝集合</param>
        public TBrHomeWorkAssignListSet(TBrHomeWorkAssignListSet reference)
        {
            // A null source leaves the new set empty instead of throwing.
            if (reference == null) return;
            // Copies in index order, so the copy keeps the source ordering. Clone returns object,
            // hence the cast back to TBrHomeWorkAssignList before adding.
            for (int z = 0; z < reference.Count; z++)
                this.Add((TBrHomeWorkAssignList)((Galnolor.CoCommon.TCoExchangeable)reference[z]).Clone());
        }

        /// <summary>
        /// 反序列化构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrHomeWorkAssignListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region 公共函数

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>object</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so each record in the result is a clone.
            return new TBrHomeWorkAssignListSet(this);
        }

        #endregion
    }
}
