/*
 * A typed, serializable record set of TBrAnalysisTemplate items whose Clone gives a deep copy:
 * Clone passes the current set to the copy constructor, which clones each element and adds it to
 * the new set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AnalysisTemplate
{
	/// <summary>
    /// 模板结构集合
	/// </summary>
    [Serializable]
    public class TBrAnalysisTemplateSet : TBoRecordSet<TBrAnalysisTemplate>
	{

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAnalysisTemplateSet() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">业务记录集</param>
        public TBrAnalysisTemplateSet(TBrAnalysisTemplateSet reference) {
            // Copying from null gives an empty set instead of throwing.
            if (reference == null)
                return;
            for (int index = 0; index < reference.Count; index++) {
                // Each element is cast to TCoExchangeable to reach Clone and then cast back, so
                // the copy keeps the source's index order and shares no element objects with it.
                this.Add((TBrAnalysisTemplate)((TCoExchangeable)reference[index]).Clone());
            }
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
        protected TBrAnalysisTemplateSet(SerializationInfo info, StreamingContext context) :
			base(info, context) {
		}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override object Clone() {
            return new TBrAnalysisTemplateSet(this);
		}

		#endregion
	}
}
