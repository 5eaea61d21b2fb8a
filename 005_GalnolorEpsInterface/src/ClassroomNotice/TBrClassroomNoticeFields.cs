/*
 * Keeps a typed collection of BrClassroomNoticeField values on TBoFields. The constructors fill it
 * from an argument list, from another instance or from serialized data, and Clone reuses the copy
 * constructor. As a result, a clone lists the same elements in the same order.
 */
namespace Galnolor.EpsInterface.ClassroomNotice
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 通知字段
    /// </summary>
    public class TBrClassroomNoticeFields : TBoFields<BrClassroomNoticeField>
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassroomNoticeFields() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrClassroomNoticeFields(params BrClassroomNoticeField[] fields) : this()
        {
            // A null array is skipped, so the collection starts empty. Elements are added in
            // argument order.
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
        public TBrClassroomNoticeFields(TBrClassroomNoticeFields reference) : this()
        {
            // A null reference yields an empty collection. Otherwise every element is added by
            // index, unchanged.
            if (reference != null)
            {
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
        protected TBrClassroomNoticeFields(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // Returns a separate collection, so later Add calls on either instance leave the
            // other's membership alone.
            return new TBrClassroomNoticeFields(this);
        }
        #endregion
    }
}
