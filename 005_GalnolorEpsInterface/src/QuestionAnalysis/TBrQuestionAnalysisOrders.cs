/*
 * Holds a list of TBrQuestionAnalysisOrder entries keyed by BrQuestionAnalysisField, built empty,
 * from an argument list, from another instance or from serialized data. Clone goes through the
 * copy constructor, so the new list receives each entry's own Clone result instead of the same
 * entry objects.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.QuestionAnalysis
{
	/// <summary>
	/// 排序对象集合
	/// </summary>
    public class TBrQuestionAnalysisOrders : TBoFieldOrders<BrQuestionAnalysisField, TBrQuestionAnalysisOrder>
	{
		#region 构造函数区
		/// <summary>
		/// 构造一个默认的集合对象
		/// </summary>
		public TBrQuestionAnalysisOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">变长数组</param>
		public TBrQuestionAnalysisOrders(params TBrQuestionAnalysisOrder[] orders)
            : this()
		{
            // A null array, which a caller can pass explicitly to a params parameter, leaves the
            // list empty.
            if (orders != null)
            {
                // Entries are added in array index order, so the first argument stays first in the
                // list.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
		}

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrQuestionAnalysisOrders(TBrQuestionAnalysisOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // The entry is cast to TCoExchangeable to reach Clone, then back to the entry
                    // type; a clone of any other type throws InvalidCastException.
                    this.Add((TBrQuestionAnalysisOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化器</param>
        public TBrQuestionAnalysisOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <returns>拷贝构造后的对象</returns>
		public override object Clone()
		{
            return new TBrQuestionAnalysisOrders(this);
		}

		#endregion
	}
}
