/*
 * Keeps an ordered list of TBrSchoolCounterpartsOrder sort keys on top of TBoFieldOrders. Keys
 * from a params array are added as the same objects, in array order. Copying another list adds
 * each key's Clone result instead. Clone on the list returns a new list built by that copying
 * constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SchoolCounterparts
{
	/// <summary>
	/// 学校资料中心信息表类排序集合，学校资料中心信息表类排序集合。
	/// 创建日期:2018/11/5 13:50:17
	/// 说    明：学校资料中心信息表;<br>
	/// 支持范围：支持资源中心资料上传列表，支持个人中心登录信息展示<br>
	/// </summary>
	public class TBrSchoolCounterpartsOrders : TBoFieldOrders<BrSchoolCounterpartsField, TBrSchoolCounterpartsOrder>
	{

        /// <summary>
        /// 初始化学校资料中心信息表类排序集合实例。
        /// </summary>
        public TBrSchoolCounterpartsOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的学校资料中心信息表类排序集合初始化学校资料中心信息表类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrSchoolCounterpartsOrders(params TBrSchoolCounterpartsOrder[] orders) : this()
        {
            // A null array leaves the list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的学校资料中心信息表类排序集合初始化学校资料中心信息表类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 学校资料中心信息表类排序集合；
		/// </param>
        public TBrSchoolCounterpartsOrders(TBrSchoolCounterpartsOrders reference) : this()
        {
            if (reference != null)
            {
                // The cast is needed because each key's Clone returns Object; keys keep their
                // source index order.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrSchoolCounterpartsOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor that forwards everything to TBoFieldOrders.
        /// </summary>
        public TBrSchoolCounterpartsOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrSchoolCounterpartsOrders(this);
        }
    }
}
