using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamScoreList
{
    /// <summary>
    /// <para>学生成绩列表_[Class] Exam Score List 排序集合类_[Sort Orders Collection Class]</para>
	/// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    public class TBrExamScoreListOrders : TBoFieldOrders<BrExamScoreListField, TBrExamScoreListOrder>
    {
        /// <summary>
        /// <para>缺省构造函数_[Default Constructor]</para>
        /// </summary>
        public TBrExamScoreListOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数_[Constructor]
        /// </summary>
        /// <param name="orders">排序项数组_[Order Array],Type:[TBrExamScoreListOrder]</param>
        public TBrExamScoreListOrders(params TBrExamScoreListOrder[] orders)
            : this()
        {
            // A null array, as from an explicit null argument, yields an empty order list; an
            // empty array does the same.
            if (orders != null)
            {
                for (int Counter = 0; Counter < orders.Length; Counter ++)
                {
                    // The orders themselves are stored, not clones, so changing one of the given
                    // order objects later also changes this list; array order is kept as sort
                    // priority order.
                    base.Add(orders[Counter]);
                }
            }
        }

        /// <summary>
        ///<para> 构造函数_[Constructor]</para>。
        /// </summary>
        /// <param name="reference">复制数据源_[copy date source],Type:[TBrExamScoreListOrders]</param>
        public TBrExamScoreListOrders(TBrExamScoreListOrders reference)
            : this()
        {
            // A null source gives an empty list instead of an exception.
            if (reference != null)
            {
                for (int Counter = 0; Counter < reference.Count; Counter++)
                {
                    // Each order is cloned, so changing an order in the copy leaves the source
                    // list untouched.
                    base.Add((TBrExamScoreListOrder)reference[Counter].Clone());
                }
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        public TBrExamScoreListOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>克隆_[Clone]</para>
        /// </summary>
        /// <returns>新对象. 返回类型_[Return Type]:TBrExamScoreListOrders</returns>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so the clone's orders are separate objects in
            // the same sequence.
            return new TBrExamScoreListOrders((TBrExamScoreListOrders)this);            
        }      
    }
}
