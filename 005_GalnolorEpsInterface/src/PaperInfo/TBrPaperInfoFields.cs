/*
 * Lists which BrPaperInfoField values an operation on paper info works with, stored in the
 * inherited TBoFields collection. The list is filled from a params array, from another set, or by
 * deserialization. Clone goes through the copy constructor, so the copy owns its own list, and
 * adding to or removing from it leaves the source unchanged.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperInfo
{
    /// <summary>
    /// 试卷信息 的操作字段集合
    /// </summary>
    public class TBrPaperInfoFields : TBoFields<BrPaperInfoField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrPaperInfoFields()
            : base()
        {
        }

        /// <summary>
        /// 构造支持指定多个操作字段的字段集合
        /// </summary>
        /// <param name="fields">多个操作字段</param>
        public TBrPaperInfoFields(params BrPaperInfoField[] fields)
            : this()
        {
            // A null array leaves the set empty instead of throwing.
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
        public TBrPaperInfoFields(TBrPaperInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Each field is added in index order as it stands, without Clone, so the copy
                // keeps the reference's order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrPaperInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前字段集合的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrPaperInfoFields(this));
        }


    }
}
