/*
 * Builds a typed collection of BrClassWebFileViewInfoField values on TBoFields. It can be filled
 * from an argument list, copied from another instance, or restored from serialized data. Clone
 * goes through the copy constructor.
 */
namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 班级课程网盘查看情况字段集合
    /// </summary>
    public class TBrClassWebFileViewInfoFields : TBoFields<BrClassWebFileViewInfoField>
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassWebFileViewInfoFields() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrClassWebFileViewInfoFields(params BrClassWebFileViewInfoField[] fields) : this()
        {
            // A null array leaves the collection empty instead of throwing. A call with no
            // arguments passes an empty array, which also adds nothing.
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
        public TBrClassWebFileViewInfoFields(TBrClassWebFileViewInfoFields reference) : this()
        {
            // A null reference gives an empty collection. Otherwise elements are added by
            // ascending index, so order is kept.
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
        protected TBrClassWebFileViewInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // The clone is a new collection, but it is filled with the source's own elements
            // rather than with copies of them.
            return new TBrClassWebFileViewInfoFields(this);
        }
        #endregion
    }
}
