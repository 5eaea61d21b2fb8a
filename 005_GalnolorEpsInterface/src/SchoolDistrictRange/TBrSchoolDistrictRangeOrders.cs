/*
 * An ordered list of TBrSchoolDistrictRangeOrder sort keys, based on TBoFieldOrders. Passing keys
 * directly adds them without copies, in the given order. Building from another list adds each
 * key's Clone result, which is also how Clone copies the list.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SchoolDistrictRange
{
	/// <summary>
	/// 学区范围类排序集合，学区范围类排序集合。
	/// 创建日期:2018/2/25 17:24:35
	/// 说    明：学区关联资源,服务终端判定是否可以查看该资源;<br>
	/// 支持范围：支持暂不区分功能<br>
	/// </summary>
	public class TBrSchoolDistrictRangeOrders : TBoFieldOrders<BrSchoolDistrictRangeField, TBrSchoolDistrictRangeOrder>
	{

        /// <summary>
        /// 初始化学区范围类排序集合实例。
        /// </summary>
        public TBrSchoolDistrictRangeOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的学区范围类排序集合初始化学区范围类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrSchoolDistrictRangeOrders(params TBrSchoolDistrictRangeOrder[] orders) : this()
        {
            // A null array, or no arguments at all, produces an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的学区范围类排序集合初始化学区范围类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 学区范围类排序集合；
		/// </param>
        public TBrSchoolDistrictRangeOrders(TBrSchoolDistrictRangeOrders reference) : this()
        {
            // A null source list is skipped, so the result is empty rather than an exception.
            if (reference != null)
            {
                // Indexes run from 0 to Count - 1, so keys keep their source positions.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrSchoolDistrictRangeOrder)reference[i].Clone());
            }
        }

        public TBrSchoolDistrictRangeOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrSchoolDistrictRangeOrders(this);
        }
    }
}
