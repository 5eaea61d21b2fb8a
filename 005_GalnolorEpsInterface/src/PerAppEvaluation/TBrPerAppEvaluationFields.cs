/*
 * Names the BrPerAppEvaluationField values an operation on app evaluations should use, held in the
 * inherited TBoFields collection. A set is filled from a params array, from a reference set, or by
 * deserialization. Clone builds a new set through the copy constructor, so the copy has its own
 * list and can be changed without touching the source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppEvaluation
{
    /// <summary>
    /// 收到应用程序的赞评 的操作字段集合
    /// </summary>
    public class TBrPerAppEvaluationFields : TBoFields<BrPerAppEvaluationField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrPerAppEvaluationFields()
            : base()
        {
        }

        /// <summary>
        /// 构造支持指定多个操作字段的字段集合
        /// </summary>
        /// <param name="fields">多个操作字段</param>
        public TBrPerAppEvaluationFields(params BrPerAppEvaluationField[] fields)
            : this()
        {
            // A null array adds nothing; a call with no arguments gets an empty params array and
            // also ends empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 根据指定的构造一个新的字段集合
        /// </summary>
        /// <param name="reference">参考过的字段集合</param>
        public TBrPerAppEvaluationFields(TBrPerAppEvaluationFields reference)
            : this()
        {
            if (reference != null)
            {
                // Fields are added directly in index order, with no Clone, which keeps the
                // reference's order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrPerAppEvaluationFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前字段集合的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrPerAppEvaluationFields(this));
        }


    }
}
