/*
 * Collects BrClassroomControlField values as a field set. Fields come from the params constructor
 * or are copied from another set. Clone reuses the copy constructor, so a clone lists the same
 * fields in the same order.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassroomControl
{
    /// <summary>
    /// TBrClassroomControlFields , 字段组合类
    /// </summary>
    public class TBrClassroomControlFields : TBoFields<BrClassroomControlField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassroomControlFields() { }
        public TBrClassroomControlFields(params BrClassroomControlField[] fields)
            : this()
        {
            // An explicit null array is skipped, leaving the set empty.
            if (fields != null)
            {
                for (int counter = 0; counter < fields.Length; counter++)
                    Add(fields[counter]);
            }
        }
        public TBrClassroomControlFields(TBrClassroomControlFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int counter = 0; counter < reference.Count; counter++)
                    Add(reference[counter]);
            }
        }
        /// <summary>
        /// Deserialization constructor that passes info and context straight to the base.
        /// </summary>
        protected TBrClassroomControlFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrClassroomControlFields(this);
        }
    }
}
