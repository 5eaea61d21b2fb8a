using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
    
namespace Galnolor.EpsInterface.ContestResource
{
    /// <summary>
    /// TBrContestResource 集合对象。
    /// </summary>
	[Serializable]
    public class TBrContestResourceSet : TBoRecordSet<TBrContestResource>
	{
		/// <summary>
		/// 构造函数。
		/// </summary>
        public TBrContestResourceSet()
        {
        }

		/// <summary>
		/// 克隆已知的集合对象，创建一个新的当前 TBrContestResource 集合对象的相同副本。
		/// </summary>
		/// <param name="reference">已知的集合对象。</param>
        public TBrContestResourceSet(TBrContestResourceSet reference)
        {
			// A null reference gives an empty set rather than an exception.
			if (reference == null) return;

			// Indices run from 0 to Count-1, so the copy keeps the source order.
			for (int nCount = 0; nCount < reference.Count; nCount++)
			{
                // Each item is added as its own Clone result, not the source set's reference.
                this.Add((TBrContestResource)reference[nCount].Clone());
			}
        }

		/// <summary>
		///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 System.Collections.Generic.List`1 类的新实例。
		/// </summary>
		/// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 System.Collections.Generic.List`1 实例。</param>
		/// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        protected TBrContestResourceSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

		/// <summary>
		/// 克隆当前集合对象，创建一个新的当前集合对象的相同副本。
		/// </summary>
		/// <returns>克隆后生成的新的集合对象。</returns>
        public override Object Clone()
        {
            // Clone relies on the copy constructor and so returns a TBrContestResourceSet.
            return new TBrContestResourceSet(this);
        }

        #endregion
    }
}
