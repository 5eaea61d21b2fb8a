/*
 * Holds an ordered list of BrPerAppEvaluationSetField values on top of TBoFields. The list is
 * filled from a params array or from another instance. Clone calls the copying constructor, so a
 * clone lists the same fields in the same order as its source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
    /// <summary>BrPerAppEvaluationSetField 的有序集合，继承自 TBoFields 基类</summary>
    public class TBrPerAppEvaluationSetFields : TBoFields<BrPerAppEvaluationSetField>
    {
        /// <summary>构造方法</summary>
        public TBrPerAppEvaluationSetFields() { }

        /// <summary>构造方法</summary>
        /// <param name="fields">待添加属性</param>
        public TBrPerAppEvaluationSetFields(params BrPerAppEvaluationSetField[] fields) : this()
        {
            // A null array leaves the list empty. Entries are added in array order, so new
            // TBrPerAppEvaluationSetFields(a, b) lists a before b.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        /// <summary>构造方法</summary>
        /// <param name="reference">待拷贝对象</param>
        public TBrPerAppEvaluationSetFields(TBrPerAppEvaluationSetFields reference) : this()
        {
            // Unlike the order collections, entries are added as they are, without calling Clone
            // on them.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                Add(reference[i]);
        }

        /// <summary>构造方法</summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化流的源流和目标流</param>
        protected TBrPerAppEvaluationSetFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>将当前实例拷贝到一个新的实例</summary><returns>新实例</returns>
        public override object Clone()
        {
            return new TBrPerAppEvaluationSetFields(this);
        }
    }
}
