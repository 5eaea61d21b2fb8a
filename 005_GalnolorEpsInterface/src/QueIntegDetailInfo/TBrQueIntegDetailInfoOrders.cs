/*
 * Collects TBrQueIntegDetailInfoOrder sort keys as an ordered TBoFieldOrders list. Keys passed as
 * an array are added directly, in array order. Keys taken from another collection are added as
 * their Clone results, which is also how Clone builds its copy.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
	/// <summary>
	/// 知识点题目对应详细信息类排序集合，知识点题目对应详细信息类排序集合。
	/// 创建日期:2019/11/21 14:09:16
	/// 说    明：知识点题目对应详细信息表;<br>
	/// 支持范围：用于查询及编辑修改<br>
	/// </summary>
	public class TBrQueIntegDetailInfoOrders : TBoFieldOrders<BrQueIntegDetailInfoField, TBrQueIntegDetailInfoOrder>
	{

        /// <summary>
        /// 初始化知识点题目对应详细信息类排序集合实例。
        /// </summary>
        public TBrQueIntegDetailInfoOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的知识点题目对应详细信息类排序集合初始化知识点题目对应详细信息类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrQueIntegDetailInfoOrders(params TBrQueIntegDetailInfoOrder[] orders) : this()
        {
            // An explicit null array leaves the collection empty instead of failing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的知识点题目对应详细信息类排序集合初始化知识点题目对应详细信息类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 知识点题目对应详细信息类排序集合；
		/// </param>
        public TBrQueIntegDetailInfoOrders(TBrQueIntegDetailInfoOrders reference) : this()
        {
            if (reference != null)
            {
                // Walks indexes 0 to Count - 1 and casts each Clone result, which is declared as
                // Object, back to the key type.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrQueIntegDetailInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor that forwards everything to the base.
        /// </summary>
        public TBrQueIntegDetailInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrQueIntegDetailInfoOrders(this);
        }
    }
}
