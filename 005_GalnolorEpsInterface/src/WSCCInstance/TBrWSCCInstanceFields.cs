/*
 * Holds BrWSCCInstanceField items in insertion order, filled from a params array or from another
 * collection. Copying, including Clone, adds the source's items one by one without cloning them,
 * so the new collection is a separate list whose items are the same as the source's.
 */
namespace Galnolor.EpsInterface.WSCCInstance
{
    /// <summary>
    /// Fields集合类
    /// </summary>
    public class TBrWSCCInstanceFields : Galnolor.CoBusiness.TBoFields<BrWSCCInstanceField>
    {
        #region 构造函数
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCInstanceFields()
            : base()
        { }
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCInstanceFields(params BrWSCCInstanceField[] fields) : this()
        {
            // Passing null produces an empty collection.
            if (fields != null)
            {
                for (int I = 0; I < fields.Length; I++) Add(fields[I]);
            }
        }
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCInstanceFields(TBrWSCCInstanceFields reference) : this()
        {
            if (reference != null)
            {
                // Items keep their order from reference because they are added by ascending index.
                for (int I = 0; I < reference.Count; I++) Add(reference[I]);
            }
        }
        #endregion
        /// <summary>
        /// 序列化实体类的解构  完成序列化操作
        /// </summary>
        protected TBrWSCCInstanceFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆一个实体类
        /// </summary>
        /// <returns>返回一个实体类</returns>
        public override object Clone()
        {
            // Only the list is new; its items come straight from this one.
            return new TBrWSCCInstanceFields(this);
        }
    }
}
