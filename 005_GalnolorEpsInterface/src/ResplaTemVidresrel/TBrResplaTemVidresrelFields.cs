using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
    /// <summary>
    /// 资源与视频相关课字段列表对象
    /// </summary>
    /// <remarks>
    /// 文件名：TBr_ResplaTemVidresrelFields.cs
    /// 功能：  资源与视频相关课字段列表对象
    /// 时间：  Fri Apr 29 14:11:23 GMT+08:00 2011
    /// </remarks>
    public class TBrResplaTemVidresrelFields : TBoFields<BrResplaTemVidresrelField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResplaTemVidresrelFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段列表数组</param>
        public TBrResplaTemVidresrelFields(params BrResplaTemVidresrelField[] fields)
            : this()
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
        public TBrResplaTemVidresrelFields(TBrResplaTemVidresrelFields reference) : this()
        {
            // A null reference yields an empty field list rather than throwing.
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
        protected TBrResplaTemVidresrelFields(System.Runtime.Serialization.SerializationInfo info,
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
            return new TBrResplaTemVidresrelFields(this);
        }
    }
}
