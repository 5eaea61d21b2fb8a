/*
 * Lists student message info fields, held by the generic TBoFields base. A set can be built empty,
 * from a params array, from another set, or from serialized data, and Clone builds a new set
 * through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentMessageInfo
{
    /// <summary>学生信息业务数据字段集：学生基本信息字段集。</summary>
    public class TBrStudentMessageInfoFields : TBoFields<BrStudentMessageInfoField>
    {
        /// <summary>默认构造函数</summary>
        public TBrStudentMessageInfoFields()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrStudentMessageInfoFields(params BrStudentMessageInfoField [] fields)
            : this()
        {
            // A null params array is ignored, so no field is added and the set stays empty.
            if (fields != null)
            {
                // Fields go in by ascending index, so the set keeps the order of the arguments.
                for (int i = 0; i < fields.Length;i++)
                    Add(fields[i]);
            }
        }

        /// <summary>默认复制构造函数</summary>
        public TBrStudentMessageInfoFields(TBrStudentMessageInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Each element of the reference is added as it stands, without Clone. A null
                // reference leaves the set empty.
                for (int i = 0; i < reference.Count;i++)
                    Add(reference[i]);
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrStudentMessageInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new set that the copy constructor fills from this one.
            return new TBrStudentMessageInfoFields(this);
        }
    }
}
