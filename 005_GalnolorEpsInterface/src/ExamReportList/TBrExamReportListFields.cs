/*
 * Keeps a list of BrExamReportListField values for exam report list queries on the TBoFields base.
 * The list can be filled from an argument list, copied from another instance, or restored through
 * the serialization constructor. Clone returns a new list through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamReportList
{
    /// <summary>
    /// 应用-[业务层]-考试报告列表子类
    /// </summary>
    [Serializable]
    public class TBrExamReportListFields : TBoFields<BrExamReportListField>
    {
        /// <summary>
        /// 构造函数，default null
        /// </summary>
        public TBrExamReportListFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段</param>
        public TBrExamReportListFields(params BrExamReportListField[] fields)
            : this()
        {
            // Fields are appended in the order passed; passing no arguments or a null array leaves
            // the list empty.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++) base.Add(fields[i]);
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        /// <param name="reference">被克隆对象</param>
        public TBrExamReportListFields(TBrExamReportListFields reference)
            : this()
        {
            // Each entry from the source is added in index order; afterwards, adding or removing
            // on either list leaves the other unchanged.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) base.Add((BrExamReportListField)reference[i]);
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrExamReportListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        public override object Clone()
        {
            return new TBrExamReportListFields(this);
        }
    }

}
