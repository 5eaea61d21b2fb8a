/*
 * Holds an ordered list of sort keys for class video queries, built on TBoFieldOrders. The params
 * constructor adds the given order objects themselves, while the copy constructor, and Clone
 * through it, adds a clone of each entry so the two lists don't share order objects.
 */
namespace Galnolor.EpsInterface.CbrClassVideo
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	///功能说明：司法鉴定-课程视频排序类
	/// </summary>
	public class TBrCbrClassVideoOrders : TBoFieldOrders<BrCbrClassVideoField, TBrCbrClassVideoOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCbrClassVideoOrders()
			: base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCbrClassVideoOrders(params TBrCbrClassVideoOrder[] orders)
			: this()
		{
			// A null array, or a call with no arguments, leaves the list empty.
			if (orders != null)
			{
				for (int c = 0; c < orders.Length; c++) this.Add(orders[c]);
			}
		}

		/// <summary>
		/// 参照拷贝，实际为深度复制
		/// </summary>
		public TBrCbrClassVideoOrders(TBrCbrClassVideoOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Clone returns object, so each copy is converted back with as before it is added.
				for (int c = 0; c < reference.Count; c++) this.Add(reference[c].Clone() as TBrCbrClassVideoOrder);
			}
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrCbrClassVideoOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆后的新对象</returns>
        public override object Clone()
        {
			return new TBrCbrClassVideoOrders(this);
		}
    }
}
