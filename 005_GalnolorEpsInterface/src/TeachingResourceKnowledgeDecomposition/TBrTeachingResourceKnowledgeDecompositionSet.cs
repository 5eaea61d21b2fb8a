/*
 * Holds TBrTeachingResourceKnowledgeDecomposition records as a record set. It is marked
 * Serializable, so the base class can restore it through the protected serialization constructor.
 * The copy constructor and Clone build a new set whose records are Clone results of the source
 * records, not the same objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
    /// <summary>
    /// 功能领域对象集合类 TeachingResourceKnowledgeDecomposition 
    /// <para>资源知识点分解</para>
    /// </summary>
    [Serializable]
    public class TBrTeachingResourceKnowledgeDecompositionSet : TBoRecordSet<TBrTeachingResourceKnowledgeDecomposition>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrTeachingResourceKnowledgeDecompositionSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrTeachingResourceKnowledgeDecompositionSet实例。</param>
        public TBrTeachingResourceKnowledgeDecompositionSet(TBrTeachingResourceKnowledgeDecompositionSet reference)
            : base()
        {
            // A null source gives a set left as the default constructor made it.
            if (null == reference)
                return;
            // Each item must be a TCoExchangeable; for any other item the as-cast yields null and
            // the Clone call then throws. The result is cast back to the record type before Add.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeachingResourceKnowledgeDecomposition)(reference[i] as TCoExchangeable).Clone());
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        protected TBrTeachingResourceKnowledgeDecompositionSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            return new TBrTeachingResourceKnowledgeDecompositionSet(this);
        }
    }
}
