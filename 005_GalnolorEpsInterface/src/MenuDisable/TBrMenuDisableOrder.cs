using System.Runtime.Serialization; 
using Galnolor.CoCommon; 
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.MenuDisable
{ 
	/// <summary> 
	/// 一项菜单禁用排序。
	/// </summary> 
	public class TBrMenuDisableOrder : TBoFieldOrder<BrMenuDisableField>
	{
		/// <summary>
		///		构造函数。
		/// </summary>
		public TBrMenuDisableOrder()
		{
		}

		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="field">排序属性。</param>
		/// <param name="order">排序方式：升序排序、降序排序。</param>
		public TBrMenuDisableOrder(BrMenuDisableField field, BoOrderEnum order)
		{
			// The field and direction are set with no check here, so any enum value passed in is
			// kept as given.
			OrderField = field;
			OrderType = order;
		}
		
		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="reference">作为拷贝的来源对象。</param>
		public TBrMenuDisableOrder(TBrMenuDisableOrder reference) : this()
		{
			// A null source leaves the new order with the defaults from the parameterless
			// constructor rather than throwing.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		///		序列化构造函数。
		/// </summary>
		protected TBrMenuDisableOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///		创建当前对象的副本。
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the copy gets the same field and
			// direction and is a separate object.
			return new TBrMenuDisableOrder(this);
		}
	} 
} 
