/*
 * Ordered list of TBrScorExamScoreOrder sort keys, derived from TBoFieldOrders. Keys given as an
 * array are added directly, keeping array order. A source list is copied key by key through each
 * key's Clone, and Clone on the list relies on that copying constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamScore
{
	/// <summary>
	/// 成绩试题表-成绩类排序集合，成绩试题表-成绩类排序集合。
	/// 创建日期:2019/1/14 20:12:29
	/// 说    明：成绩试题信息表;<br>
	/// 支持范围：支持科目成绩查询<br>
	/// </summary>
	public class TBrScorExamScoreOrders : TBoFieldOrders<BrScorExamScoreField, TBrScorExamScoreOrder>
	{

        /// <summary>
        /// 初始化成绩试题表-成绩类排序集合实例。
        /// </summary>
        public TBrScorExamScoreOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的成绩试题表-成绩类排序集合初始化成绩试题表-成绩类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrScorExamScoreOrders(params TBrScorExamScoreOrder[] orders) : this()
        {
            // An explicit null leaves the list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的成绩试题表-成绩类排序集合初始化成绩试题表-成绩类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 成绩试题表-成绩类排序集合；
		/// </param>
        public TBrScorExamScoreOrders(TBrScorExamScoreOrders reference) : this()
        {
            if (reference != null)
            {
                // Each Clone result is cast from Object back to TBrScorExamScoreOrder before Add,
                // in source index order.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrScorExamScoreOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor; the base restores the keys.
        /// </summary>
        public TBrScorExamScoreOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrScorExamScoreOrders(this);
        }
    }
}
