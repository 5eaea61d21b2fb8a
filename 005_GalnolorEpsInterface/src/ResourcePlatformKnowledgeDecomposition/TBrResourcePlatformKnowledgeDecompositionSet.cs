/*
 * A serializable TBoRecordSet of TBrResourcePlatformKnowledgeDecomposition rows. Copying a set,
 * either through the copying constructor or through Clone, adds each source row's own Clone result
 * in index order.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
	/// <summary>
	/// 资源知识点分解对应集合类数据集，资源知识点分解对应集合类数据集。
	/// 创建日期:2019/11/18 10:17:51
	/// 说    明：资源知识点分解对应集合资源知识点分解对应集合<br>
	/// 支持范围：支持查询列表<br>
	/// </summary>
	[Serializable]
	public class TBrResourcePlatformKnowledgeDecompositionSet : TBoRecordSet<TBrResourcePlatformKnowledgeDecomposition>
	{
        public TBrResourcePlatformKnowledgeDecompositionSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrResourcePlatformKnowledgeDecompositionSet(TBrResourcePlatformKnowledgeDecompositionSet reference) : this()
        {
            // A null source returns early and the new set stays empty.
            if (reference == null)
                return;

            // The cast is required because each row's Clone is typed as Object. A row whose Clone
            // returned another type would throw InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrResourcePlatformKnowledgeDecomposition) reference[i].Clone());
        }
		protected TBrResourcePlatformKnowledgeDecompositionSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrResourcePlatformKnowledgeDecompositionSet(this);
		}
	}
}
