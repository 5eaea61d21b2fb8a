/*
 * Lists the student base info fields that belong to a query or result, held by the generic
 * TBoFields base. A set can be built empty, from a params array, from another set, or from
 * serialized data, and Clone returns a new set filled by the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentBaseInfo
{
    /// <summary>学生基本信息业务数据字段集：学生基本信息字段集。</summary>
    public class TBrStudentBaseInfoFields : TBoFields<BrStudentBaseInfoField>
    {
        /// <summary>默认构造函数</summary>
        public TBrStudentBaseInfoFields()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrStudentBaseInfoFields(params BrStudentBaseInfoField [] fields)
            : this()
        {
            // A null params array adds nothing, so the set stays empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length;i++)
                    Add(fields[i]);
            }
        }

        /// <summary>默认复制构造函数</summary>
        public TBrStudentBaseInfoFields(TBrStudentBaseInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Elements are passed to Add directly, with no Clone, in index order. A null
                // reference gives an empty set.
                for (int i = 0; i < reference.Count;i++)
                    Add(reference[i]);
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrStudentBaseInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor above.
            return new TBrStudentBaseInfoFields(this);
        }
    }
}
