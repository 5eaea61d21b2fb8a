/*
 * Wraps one media asset knowledge decomposition sort field together with its order type, storing
 * both in the base TBoFieldOrder properties. An instance can be built empty, from a field and an
 * order, by copying another instance, or by binary deserialization, and Clone goes through the
 * copy constructor.
 */
namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	using Newtonsoft.Json;
	
	/// <summary>
	/// 媒体资产知识点分解的排序字段对象的封装
	/// </summary>
	[Serializable]
	public class TBrMediaAssetKnowledgeDecompositionOrder : TBoFieldOrder<BrMediaAssetKnowledgeDecompositionField> {
		
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrMediaAssetKnowledgeDecompositionOrder() {
		}

		/// <summary>
		/// 以初始值构造对象。
		/// </summary>
		/// <param name="field">媒体资产知识点分解的排序字段。</param>
		/// <param name="order">排序方式。</param>
		public TBrMediaAssetKnowledgeDecompositionOrder(BrMediaAssetKnowledgeDecompositionField field, BoOrderEnum order) {
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 复制构造函数。
		/// </summary>
		public TBrMediaAssetKnowledgeDecompositionOrder(TBrMediaAssetKnowledgeDecompositionOrder reference) : this() {
			// A null reference is tolerated: the new object keeps whatever defaults the
			// parameterless constructor and the base class give it.
			if (reference != null) {
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;				
			}
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="info">序列化信息。</param>
		/// <param name="context">二进制序列化上下文。</param>
		protected TBrMediaAssetKnowledgeDecompositionOrder(
			SerializationInfo info, StreamingContext context): base(info, context) {
		}

		/// <summary>
		/// 克隆函数。
		/// </summary>
		/// <returns>返回根据当前对象引用构造的新对象。</returns>
		public override object Clone() {
			// Because this uses the copy constructor, the clone carries the same field and order
			// type as this instance.
			return new TBrMediaAssetKnowledgeDecompositionOrder(this);
		}	
	}
}
