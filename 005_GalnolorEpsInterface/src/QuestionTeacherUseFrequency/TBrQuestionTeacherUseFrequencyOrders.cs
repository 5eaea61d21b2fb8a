/*
 * Ordered list of TBrQuestionTeacherUseFrequencyOrder sort keys, based on TBoFieldOrders. The
 * params constructor adds the caller's key objects as they are and keeps array order. The copying
 * constructor adds each source key's Clone result instead, and Clone returns a new list built that
 * way.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.QuestionTeacherUseFrequency
{
	/// <summary>
	/// 常用题目统计类排序集合，常用题目统计类排序集合。
	/// 创建日期:2020/1/10 21:04:34
	/// 说    明：常用题目统计<br>
	/// 支持范围：支持查询常用题<br>
	/// </summary>
	public class TBrQuestionTeacherUseFrequencyOrders : TBoFieldOrders<BrQuestionTeacherUseFrequencyField, TBrQuestionTeacherUseFrequencyOrder>
	{

        /// <summary>
        /// 初始化常用题目统计类排序集合实例。
        /// </summary>
        public TBrQuestionTeacherUseFrequencyOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的常用题目统计类排序集合初始化常用题目统计类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrQuestionTeacherUseFrequencyOrders(params TBrQuestionTeacherUseFrequencyOrder[] orders) : this()
        {
            // A null array is accepted and gives an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的常用题目统计类排序集合初始化常用题目统计类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 常用题目统计类排序集合；
		/// </param>
        public TBrQuestionTeacherUseFrequencyOrders(TBrQuestionTeacherUseFrequencyOrders reference) : this()
        {
            if (reference != null)
            {
                // Indexing from 0 upward keeps the source order in the copy; the cast is needed
                // because Clone returns Object.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrQuestionTeacherUseFrequencyOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public deserialization constructor; all restoring of state is left to TBoFieldOrders.
        /// </summary>
        public TBrQuestionTeacherUseFrequencyOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrQuestionTeacherUseFrequencyOrders(this);
        }
    }
}
