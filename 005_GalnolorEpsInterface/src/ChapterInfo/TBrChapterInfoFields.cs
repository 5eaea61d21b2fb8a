using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ChapterInfo
{
    /// <summary>
    /// TBrChapterInfo 字段枚举器集合对象。
    /// </summary>
    public class TBrChapterInfoFields : TBoFields<BrChapterInfoField>
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrChapterInfoFields()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="fields">字段枚举器构成的集合</param>
        public TBrChapterInfoFields(params BrChapterInfoField[] fields)
            : this()
        {
            // If null is passed explicitly as the params array, the collection stays empty.
            if (fields != null)
            {
                // Fields are added in argument order; the array itself is not kept.
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 克隆已知的字段枚举器集合对象，创建一个新的当前 TBrChapterInfo 字段枚举器集合对象的相同副本。
        /// </summary>
        /// <param name="reference">已知的字段枚举器集合对象。</param>
        public TBrChapterInfoFields(TBrChapterInfoFields reference)
            : this()
        {
            // A null reference yields an empty collection.
            if (reference != null)
            {
                // Items are added as they stand, without Clone, unlike the order collections, and
                // the source order is kept.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        ///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 System.Collections.ObjectModel.Collection`1 类的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 System.Collections.ObjectModel.Collection`1 实例。</param>
        /// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        protected TBrChapterInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        /// 克隆当前字段枚举器集合对象，创建一个新的当前字段枚举器集合对象的相同副本。
        /// </summary>
        /// <returns>克隆后生成的新的字段枚举器集合对象。</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so it returns a new TBrChapterInfoFields
            // with the same fields in the same order.
            return new TBrChapterInfoFields(this);
        }

        #endregion
    } 
}
