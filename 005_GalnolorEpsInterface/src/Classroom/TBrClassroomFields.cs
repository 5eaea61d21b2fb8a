/*
 * Holds a typed collection of BrClassroomField values on TBoFields, filled from arguments, from
 * another instance or from serialized data. Clone and the copy constructor both produce a new
 * collection holding the source's elements in order.
 */
namespace Galnolor.EpsInterface.Classroom
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 培训班字段集合
    /// </summary>
    public class TBrClassroomFields : TBoFields<BrClassroomField>
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassroomFields() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrClassroomFields(params BrClassroomField[] fields) : this()
        {
            // Null is accepted and gives an empty collection. A params call with no arguments
            // gives an empty array and likewise adds nothing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrClassroomFields(TBrClassroomFields reference) : this()
        {
            if (reference != null)
            {
                // Copies by ascending index, so the new collection keeps the source's order. Each
                // element is added as it is, not cloned.
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">上下文</param>
        protected TBrClassroomFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // Adding to or removing from the clone afterwards does not change the source
            // collection's membership.
            return new TBrClassroomFields(this);
        }
        #endregion
    }
}
