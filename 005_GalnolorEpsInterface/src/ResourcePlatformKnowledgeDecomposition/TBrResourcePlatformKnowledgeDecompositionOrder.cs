/*
 * Pairs one knowledge decomposition field with a sort direction. Instances can be made empty, from
 * a field and direction, as a copy of another order, or from serialized data. Clone returns a
 * separate object holding the same two values.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
	public class TBrResourcePlatformKnowledgeDecompositionOrder : TBoFieldOrder<BrResourcePlatformKnowledgeDecompositionField>
	{
		public TBrResourcePlatformKnowledgeDecompositionOrder()
		{
		}
		/// <summary>
		/// Sets both values directly; the base parameterless constructor runs implicitly first.
		/// </summary>
		public TBrResourcePlatformKnowledgeDecompositionOrder(BrResourcePlatformKnowledgeDecompositionField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		

		public TBrResourcePlatformKnowledgeDecompositionOrder(TBrResourcePlatformKnowledgeDecompositionOrder reference ) : this()
		{
			// A null source leaves the order as this() made it.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		protected TBrResourcePlatformKnowledgeDecompositionOrder( SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}
		/// <summary>
		/// The result is typed object, so callers cast it back to this type.
		/// </summary>
		public override object Clone()
		{
			return new TBrResourcePlatformKnowledgeDecompositionOrder( this );

		}
	}
}
