using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{  
    /// <summary>
    /// <p> 子系统功能点表</p>
    /// </summary>
    public class TBrWorkAccessUseFunctionFields : TBoFields<BrWorkAccessUseFunctionField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrWorkAccessUseFunctionFields() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">要初始化的Fields</param>
        public TBrWorkAccessUseFunctionFields(params BrWorkAccessUseFunctionField[] fields)
            : this()
        {
            // A null params array gives an empty collection. Entries are added in the order given.
            if (fields != null)
            {
                for (Int32 i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }				
        }

        /// <summary>
        ///  复制构造函数
        /// </summary>
        /// <param name="reference">要被复制的对象</param>
        public TBrWorkAccessUseFunctionFields(TBrWorkAccessUseFunctionFields reference)
            : this()
        {
            // A null reference gives an empty collection.
            if (reference != null)
            {
                // Entries are added as they are, not cloned, so the copy holds the same field
                // values as the original.
                for (Int32 i = 0; i < reference.Count; i++)
                    base.Add(reference[i]);
            }
        }

        /// <summary>
        /// Initializes a new instance of the class with serialized data
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the InvestObject to be created</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext that specifies the source for this ds serialization</param>
        protected TBrWorkAccessUseFunctionFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            // Copies through the copy constructor, so entries are not cloned individually.
            return new TBrWorkAccessUseFunctionFields(this);
        }
        #endregion
    }
}
