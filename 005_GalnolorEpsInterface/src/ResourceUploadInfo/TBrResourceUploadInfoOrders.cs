/*
 * Keeps an ordered list of TBrResourceUploadInfoOrder entries over BrResourceUploadInfoField. The
 * copy constructor and Clone build a new list and clone every entry into it, so edits to an order
 * in the copy do not reach the source.
 */
namespace Galnolor.EpsInterface.ResourceUploadInfo
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrResourceUploadInfoOrders : TBoFieldOrders<BrResourceUploadInfoField, TBrResourceUploadInfoOrder>
	{
		//构造函数
		public TBrResourceUploadInfoOrders ()
			: base ()
		{
		}
		public TBrResourceUploadInfoOrders (params TBrResourceUploadInfoOrder[] orders)
			: this ()
		{
			// 检查参数
			if ( orders != null )
			{
				// Entries are added in array order, so the first argument stays first in the list.
				// A null array gives an empty list.
				for (int i = 0; i < orders.Length; ++i)
					this.Add(orders[i]);
			}
		}
		public TBrResourceUploadInfoOrders (TBrResourceUploadInfoOrders reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				for (int i = 0; i < reference.Count; ++i)
					this.Add((TBrResourceUploadInfoOrder)reference[i].Clone());
			}
		}

		//序列化支持
        public TBrResourceUploadInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrResourceUploadInfoOrders(this);
		}
	}
}
