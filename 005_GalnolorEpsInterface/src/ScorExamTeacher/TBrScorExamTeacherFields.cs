using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ScorExamTeacher
{
    /// <summary>
    /// 考试类别任课老师字段集合
    /// </summary>
    /// <remarks>
    /// 文件名：TBr_ScorExamTeacherFields.cs
    /// 功能：  考试类别任课老师字段集合
    /// 时间：  Fri May 20 16:59:33 GMT+08:00 2011
    /// </remarks>
    public class TBrScorExamTeacherFields : TBoFields<BrScorExamTeacherField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamTeacherFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">初始化的对象集</param>
        public TBrScorExamTeacherFields(params BrScorExamTeacherField[] fields) : this()
        {
            // With no fields passed, or a null array, the list starts empty.
            if (fields != null)
            {
                // Fields are added in the order given, so the caller's order is kept.
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">要拷贝的对象</param>
        public TBrScorExamTeacherFields(TBrScorExamTeacherFields reference) :
            this()
        {
            // A null reference yields an empty field list.
            if (reference != null)
            {
                // Field values are added as they stand, with no cloning; the copy holds the same
                // entries in the same order.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">要填充 SerializationInfo</param>
        /// <param name="context">描述序列化流的源和目标</param>
        protected TBrScorExamTeacherFields(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion 构造函数

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象的复制品</returns>
        public override object Clone()
        {
            // Built by the copy constructor, so the result lists the same fields as this list, in
            // the same order.
            return new TBrScorExamTeacherFields(this);
        }
    }
}
