/*
 * Holds a list of knowledge-decomposition fields, filled from an array, from another collection,
 * or restored through serialization. Clone builds a new collection through the copy constructor,
 * which adds the source's entries in index order. The clone therefore has its own list, but the
 * entries in it are the same ones the source holds, not copies of them.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
    /// <summary>
    /// 知识点分解业务对象字段集合类
    /// </summary>
    public class TBrMediaAssetKnowledgeDecompositionFields : TBoFields<BrMediaAssetKnowledgeDecompositionField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMediaAssetKnowledgeDecompositionFields()
            : base()
        { }

        /// <summary>
        /// 根据传入的字段数组初始化实例
        /// </summary>
        public TBrMediaAssetKnowledgeDecompositionFields(params BrMediaAssetKnowledgeDecompositionField[] fields)
            : this()
        {
            // A null array leaves the collection empty; otherwise each element is passed to Add in
            // array order.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 构造参数具有相同内容的类实例
        /// </summary>
        /// <param name="reference">参照</param>
        public TBrMediaAssetKnowledgeDecompositionFields(TBrMediaAssetKnowledgeDecompositionFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Entries are added as they are, without cloning, unlike the guidance order
                // collection, which clones each order.
                Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrMediaAssetKnowledgeDecompositionFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>返回克隆所得到的对象</returns>
        public override object Clone()
        {
            return new TBrMediaAssetKnowledgeDecompositionFields(this);
        }
    }
}
