/*
 * Holds a list of sort orders for placement teacher group info fields. The list can start empty,
 * take orders from an array, copy another list element by element, or be rebuilt from a
 * serialization stream. The copy constructor clones each order instead of sharing it, and Clone
 * goes through that constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
    /// <summary>
    /// PRI_PlacementTeacherGroupInfo的排序定义类集合
    /// </summary>
    [Serializable]
	public class TBrPlacementTeacherGroupInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPlacementTeacherGroupInfoField, TBrPlacementTeacherGroupInfoOrder>
	{
		/// <summary>
		/// 默认缺省构造函数
		/// </summary>
		public TBrPlacementTeacherGroupInfoOrders()
			: base()
		{
			
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">BrPlacementTeacherGroupInfoOrder对象</param>
		public TBrPlacementTeacherGroupInfoOrders(params TBrPlacementTeacherGroupInfoOrder[] orders)
			: this()
		{
			// A null array yields an empty list rather than an exception.
			if (orders != null) 
            {
                // Orders keep their array order, and null elements are added as they are.
                for (int i = 0; i < orders.Length; i++) 
                    base.Add(orders[i]);
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">复制此实例的值的来源</param>
		public TBrPlacementTeacherGroupInfoOrders(TBrPlacementTeacherGroupInfoOrders reference)
			: this()
		{
			// A null source yields an empty list.
			if (reference != null) 
            {
				// The cast throws InvalidCastException if an element's Clone returns another type.
				for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrPlacementTeacherGroupInfoOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反序列化构造函数，类的事例将从流中反序列化并得以重建。
		/// </summary>
		/// <param name="info">存储序列化对象数据的 System.Runtime.Serialization.SerializationInfo。</param>
		/// <param name="context">描述给定序列化流的来源和目的地的 System.Runtime.Serialization.StreamingContext。</param>
		public TBrPlacementTeacherGroupInfoOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对像</returns>
		public override object Clone()
		{
			// Delegating to the copy constructor gives the new list cloned elements rather than
			// shared ones.
			return new TBrPlacementTeacherGroupInfoOrders(this);
		}
	}
}
