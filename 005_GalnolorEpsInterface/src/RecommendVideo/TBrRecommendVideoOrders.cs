/*
 * Holds TBrRecommendVideoOrder sort keys in the order given. An array of keys is added without
 * copying. A source collection is copied key by key through each key's Clone. Clone on the
 * collection uses that copying constructor to return a new collection.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.RecommendVideo
{
	/// <summary>
	/// 推送视频资源表类排序集合，推送视频资源表类排序集合。
	/// 创建日期:2019/11/8 9:20:37
	/// 说    明：推送视频资源表推送视频资源表<br>
	/// 支持范围：支持推送视频资源列表<br>
	/// </summary>
	public class TBrRecommendVideoOrders : TBoFieldOrders<BrRecommendVideoField, TBrRecommendVideoOrder>
	{

        /// <summary>
        /// 初始化推送视频资源表类排序集合实例。
        /// </summary>
        public TBrRecommendVideoOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的推送视频资源表类排序集合初始化推送视频资源表类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrRecommendVideoOrders(params TBrRecommendVideoOrder[] orders) : this()
        {
            // No arguments and a null array both leave an empty collection.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的推送视频资源表类排序集合初始化推送视频资源表类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 推送视频资源表类排序集合；
		/// </param>
        public TBrRecommendVideoOrders(TBrRecommendVideoOrders reference) : this()
        {
            if (reference != null)
            {
                // Clone returns Object, so the cast restores the key type before Add.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrRecommendVideoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Deserialization is left wholly to TBoFieldOrders.
        /// </summary>
        public TBrRecommendVideoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrRecommendVideoOrders(this);
        }
    }
}
