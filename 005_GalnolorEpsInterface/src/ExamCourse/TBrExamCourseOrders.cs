using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamCourse
{
    /// <summary>
    /// <para>总平均及各科平均_[Class] Admin Exame Average 排序集合类_[Sort Orders Collection Class]</para>
	/// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    public class TBrExamCourseOrders : TBoFieldOrders<BrExamCourseField, TBrExamCourseOrder>
    {
        /// <summary>
        /// <para>缺省构造函数_[Default Constructor]</para>
        /// </summary>
        public TBrExamCourseOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数_[Constructor]
        /// </summary>
        /// <param name="orders">排序项数组_[Order Array],Type:[TBrExamCourseOrder]</param>
        public TBrExamCourseOrders(params TBrExamCourseOrder[] orders)
            : this()
        {
            // A null array, as from an explicit null argument, gives an empty order list; an empty
            // array does the same.
            if (orders != null)
            {
                for (int Counter = 0; Counter < orders.Length; Counter ++)
                {
                    // The given order objects are stored directly, not cloned, and their array
                    // order is kept, so the first order given comes first in the list.
                    base.Add(orders[Counter]);
                }
            }
        }

        /// <summary>
        ///<para> 构造函数_[Constructor]</para>。
        /// </summary>
        /// <param name="reference">复制数据源_[copy date source],Type:[TBrExamCourseOrders]</param>
        public TBrExamCourseOrders(TBrExamCourseOrders reference)
            : this()
        {
            // A null source yields an empty list rather than an exception.
            if (reference != null)
            {
                for (int Counter = 0; Counter < reference.Count; Counter++)
                {
                    // Every order is cloned, so edits to orders in the copy do not reach the
                    // source list.
                    base.Add((TBrExamCourseOrder)reference[Counter].Clone());
                }
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        public TBrExamCourseOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>克隆_[Clone]</para>
        /// </summary>
        /// <returns>新对象. 返回类型_[Return Type]:TBrExamCourseOrders</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the result holds its own order objects
            // in the same sequence.
            return new TBrExamCourseOrders((TBrExamCourseOrders)this);            
        }      
    }
}
