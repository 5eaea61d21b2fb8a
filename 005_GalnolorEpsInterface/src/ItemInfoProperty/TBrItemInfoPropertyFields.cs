/*
 * Keeps an ordered list of BrItemInfoPropertyField entries, filled from a params array or copied
 * from another instance. Clone reuses the copy constructor. Entries are added as they are, with no
 * per-entry cloning, so a copy holds the same entry values as its source.
 */
namespace Galnolor.EpsInterface.ItemInfoProperty
{
    /// <summary>
    /// 记录预备阶段知识树的相关属性 Fileds 集合 (AR.BrItemInfoProperty)
    /// </summary>
    public class TBrItemInfoPropertyFields : Galnolor.CoBusiness.TBoFields<BrItemInfoPropertyField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrItemInfoPropertyFields() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">数组集合</param>
        public TBrItemInfoPropertyFields(params BrItemInfoPropertyField[] fields)
            : this()
        {
            // Passing null explicitly makes the params array null; the list then stays empty
            // instead of throwing.
            if (fields != null)
            {
                // Adds in array order: passing (a, b) gives Count 2 with a at index 0 and b at
                // index 1.
                for (int z = 0; z < fields.Length; z++)
                    base.Add(fields[z]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">拷贝集合</param>
        public TBrItemInfoPropertyFields(TBrItemInfoPropertyFields reference)
            : this()
        {
            // A null source gives an empty list.
            if (reference != null)
            {
                // Copies entry by entry in index order, without cloning each entry.
                for (int z = 0; z < reference.Count; z++)
                    base.Add(reference[z]);
            }
        }

        /// <summary>
        /// 反序列化构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrItemInfoPropertyFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region 公共函数

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>object</returns>
        public override object Clone()
        {
            // The result is a separate collection built by the copy constructor, holding the same
            // entries in the same order.
            return new TBrItemInfoPropertyFields(this);
        }

        #endregion
    }
}
