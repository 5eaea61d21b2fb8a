/*
 * 学期课程自定义消息集合类
 */



using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.SubjectContentInfo
{
    /// <summary>
    /// 学期课程自定义消息字段集合
    /// </summary>
    public class TBrSubjectContentInfoFields : TBoFields<BrSubjectContentInfoField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.SubjectContentInfo.TBrSubjectContentInfoFields)
        /// </summary>
        public TBrSubjectContentInfoFields()
        { }

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.SubjectContentInfo.TBrSubjectContentInfoFields)
        /// </summary>
        /// <param name="fields">字段序列</param>
        public TBrSubjectContentInfoFields(params BrSubjectContentInfoField[] fields)
            : this()
        {
            // Passing an explicit null array leaves the collection empty. Calling with no
            // arguments gives an empty params array, so the loop does not run.
            if (fields != null)
            {
                // Fields are added in argument order. Whether duplicates are kept depends on the
                // inherited Add.
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.SubjectContentInfo.TBrSubjectContentInfoFields)
        /// </summary>
        /// <param name="reference">字段序列的实例</param>
        public TBrSubjectContentInfoFields(TBrSubjectContentInfoFields reference)
            : this()
        {
            // A null reference gives an empty collection rather than an exception.
            if (reference == null) return;

            // Each entry from the reference's indexer is cast back to BrSubjectContentInfoField
            // and added in the same order. The new collection therefore lists the same fields as
            // the source.
            for (int i = 0; i < reference.Count; i++)
                this.Add((BrSubjectContentInfoField)reference[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrSubjectContentInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        {}
        #endregion


        #region 接口实现

        /// <summary>
        /// 对象拷贝克隆
        /// </summary>
        /// <returns>克隆后的新对象实例</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the result lists the same fields in the
            // same order.
            return new TBrSubjectContentInfoFields(this);
        }

        #endregion
    }
}
