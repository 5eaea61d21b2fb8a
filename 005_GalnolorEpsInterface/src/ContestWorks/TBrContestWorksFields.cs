using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestWorks
{
    /// <summary>
    /// 参赛作品 - 字段集。
    /// </summary>
    public class TBrContestWorksFields : TBoFields<BrContestWorksField>
    {
        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ContestWorks.TBrContestWorksFields 类的新实例。
        /// </summary>
        public TBrContestWorksFields()
        {
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ContestWorks.TBrContestWorksFields 类的新实例。
        /// </summary>
        /// <param name="fields">一组字段。</param>
        public TBrContestWorksFields(params BrContestWorksField[] fields)
            : this()
        {
            // A null field array gives an empty collection rather than an exception.
            if (fields != null)
            {
                // Fields are added in the order given, duplicates included if the base Add accepts
                // them.
                for (int i = 0; i < fields.Length; i++) base.Add(fields[i]);
            }
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.ContestWorks.TBrContestWorksFields 类的新实例。
        /// </summary>
        /// <param name="reference">用来初始化实例的字段集。</param>
        public TBrContestWorksFields(TBrContestWorksFields reference)
            : this()
        {
            // A null source gives an empty collection.
            if (reference != null)
            {
                // Fields are added without cloning, unlike the order collections, so the copy
                // holds the same field values as the source.
                for (int iIndex = 0; iIndex < reference.Count; iIndex++) base.Add(reference[iIndex]);
            }
        }

        /// <summary>
        /// 使用指定的参数初始化 Galnolor.EpsInterface.ContestWorks.TBrContestWorksFields 类的新实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext。</param>
        protected TBrContestWorksFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 返回 System.Object 的相同类型实例，该实例与当前实例相同。
        /// </summary>
        /// <returns>一个与当前系统。对象相同的系统。对象。</returns>
        public override object Clone()
        {
            // The result is a new collection, but its elements are the source's field values added
            // directly, not clones.
            return new TBrContestWorksFields(this);
        }
    }
}
