namespace Galnolor.EpsInterface.Class
{
    using System;
    using System.Runtime.Serialization;
    using System.Resources;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 单表数据对象 TBrClassFields 的属性定义类，所有定义字段对应到 BrClassField 字段枚举 
    /// </summary>
	public class TBrClassFields : TBoFields<BrClassField>
	{

        #region Public Methods of class TBrClassFields
        
        /// <summary>
        /// TBrClassFields 的构造函数
        /// </summary>
        public TBrClassFields() : base()
        {
        }

        /// <summary>
        /// TBrClassFields 的构造函数
        /// </summary>
        /// <param name="fields">
        /// TBrClassFields 对象存储的字段。
        /// </param>
        public TBrClassFields(params BrClassField[] fields) : this()
        {
            // A null array leaves the field list empty.
            if (fields != null)
            {
               for (int i = 0; i < fields.Length; i ++)
                {
                    // Fields are added in the order passed.
                    base.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// TBrClassFields 的克隆函数
        /// </summary>
        /// <param name="reference">
        /// TBrClassFields 对象。
        /// </param>
        public TBrClassFields(TBrClassFields reference) : this()
        {
            // A null reference gives an empty field list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i ++)
                {
                    // Unlike the order collections, entries are added as they are, without Clone,
                    // so the copy holds the same BrClassField values in the same order.
                    base.Add(reference[i]);
                }
            }
        }
        
        /// <summary>
        /// 类初始化数据
        /// </summary>
        /// <param name="info">
        /// 序列化信息
        /// </param>
        /// <param name="context">
        /// 上下文件定义
        /// </param>
        protected TBrClassFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

        /// <summary>
        /// 复制自已
        /// </summary>
        /// <returns>返回复制的克隆的对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so the result is a new list with the same
            // fields in the same order.
            return new TBrClassFields(this);
        }
        #endregion
    }
}
