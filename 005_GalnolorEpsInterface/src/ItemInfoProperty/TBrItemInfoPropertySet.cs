/*
 * Holds TBrItemInfoProperty records and copies them at the record level. The copy constructor
 * clones every source element before adding it, and Clone returns a new set built by that
 * constructor, so the copy does not share record objects with its source.
 */
namespace Galnolor.EpsInterface.ItemInfoProperty
{
    /// <summary>
    /// 记录预备阶段知识树的相关属性集合 Set 集合表示 (AR.BrItemInfoProperty)
    /// </summary>
    [System.Serializable]
    public class TBrItemInfoPropertySet : Galnolor.CoBusiness.TBoRecordSet<TBrItemInfoProperty>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrItemInfoPropertySet() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">拷贝集合</param>
        public TBrItemInfoPropertySet(TBrItemInfoPropertySet reference)
        {
            // A null source leaves the new set empty.
            if (reference == null) return;
            // Clones in index order to keep the source ordering. The clone comes back as object
            // and is cast to TBrItemInfoProperty for Add.
            for (int z = 0; z < reference.Count; z++)
                this.Add((TBrItemInfoProperty)((Galnolor.CoCommon.TCoExchangeable)reference[z]).Clone());
        }

        /// <summary>
        /// 反序列化构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrItemInfoPropertySet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region 公共函数

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>object</returns>
        public override object Clone()
        {
            // Each record in the result is a clone made by the copy constructor.
            return new TBrItemInfoPropertySet(this);
        }

        #endregion
    }
}
