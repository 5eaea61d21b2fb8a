/*
 * Keeps a list of contest good-works field identifiers on TBoFields, in the order they were added.
 * A list is built empty, from a params array, by copying another list, or from serialization data
 * read by the base class. Clone uses the copy constructor. Unlike the sort-entry lists, copying
 * adds each element as is rather than cloning it.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGoodWorks
{
    /// <summary>
    /// 竞赛优秀作品字段集合类。
    /// </summary>
    [Serializable]
    public class TBrContestGoodWorksFields : TBoFields<BrContestGoodWorksField>

    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrContestGoodWorksFields()
            : base()
        {
        }
        /// <summary>
        /// 以多个元素构造容器。
        /// </summary>
        /// <param name="fields">要装入的字段成员。</param>
        public TBrContestGoodWorksFields(params BrContestGoodWorksField[] fields)
            : this()
        {
            // A null array leaves the list empty. Fields go in the order they were given, for
            // example (f1, f2) becomes indexes 0 and 1.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)

                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 拷贝构造。
        /// </summary>
        /// <param name="reference">拷贝参照对象。</param>
        public TBrContestGoodWorksFields(TBrContestGoodWorksFields reference)
            : this()
        {
            // A null reference gives an empty list.
            if(reference!=null)
            {
                // The indexer value is cast to BrContestGoodWorksField and added directly, with no
                // Clone call. A value of another type fails the cast.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((BrContestGoodWorksField)reference[i]);
            }
        }

        /// <summary>
        /// 序列化构造。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        protected TBrContestGoodWorksFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // The copy constructor builds the result, so it holds the same field values in the
            // same order.
            return new TBrContestGoodWorksFields(this);
        }
        #endregion
    } // class TBrContestGoodWorksFields
} // namespace Galnolor.EpsInterface.ContestGoodWorks
