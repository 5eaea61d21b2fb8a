using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourceSchool
{
    /// <summary>
    /// BR_RESOURCE_SCHOOL字段集，数据集类。
    /// </summary>
    public class TBrResourceSchoolFields : TBoFields<BrResourceSchoolField>
    {
        /// <summary>
        /// 创建 BR_RESOURCE_SCHOOL字段集实例。
        /// </summary>
        public TBrResourceSchoolFields()
            : base()
        {
        }

        /// <summary>
        /// 使用指定的 初始化 BR_RESOURCE_SCHOOL字段来创建实例。
        /// </summary>
        /// <param name="fields">已知的 初始化 BR_RESOURCE_SCHOOL字段数组。</param>
        public TBrResourceSchoolFields(params BrResourceSchoolField[] fields)
            : this()
        {
            // A null array leaves the set empty, as does a call with no arguments.
            if (fields == null)
                return;
            // Fields keep the array order; duplicates are not filtered here.
            for (int nPos = 0; nPos < fields.Length; nPos++)
                base.Add(fields[nPos]);
        }

        /// <summary>
        /// 复制指定的 BR_RESOURCE_SCHOOL字段集来创建实例。
        /// </summary>
        /// <param name="reference">已知的 BR_RESOURCE_SCHOOL字段集引用。</param>
        public TBrResourceSchoolFields(TBrResourceSchoolFields reference)
            : this()
        {
            // A null reference gives an empty set.
            if (reference == null)
                return;
            // Entries are copied as they are, without Clone, in the source order.
            for (int nPos = 0; nPos < reference.Count; nPos++)
                base.Add(reference[nPos]);
        }

        /// <summary>
        /// 使用序列化的方式复制指定的 BR_RESOURCE_SCHOOL字段集来创建实例。
        /// </summary>
        /// <param name="info">一个包含将 BR_RESOURCE_SCHOOL字段集反序列化所需的信息的对象。</param>
        /// <param name="context">指定此序列的源和目标。</param>
        protected TBrResourceSchoolFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IClonable 成员

        /// <summary>
        /// 创建 BR_RESOURCE_SCHOOL字段集的当前实例副本。
        /// </summary>
        /// <returns>新的对象，作为此实例的副本。</returns>
        public override object Clone()
        {
            // Relies on the copy constructor, so the clone lists the same fields in the same
            // order.
            return new TBrResourceSchoolFields(this);
        }

        #endregion
    }
}
