/*
 * Keeps a list of sort entries for comment info fields on TBoFieldOrders, in the order they were
 * added. A list starts empty, from a params array, as a copy of another list, or from
 * serialization data read by the base class. Copying and Clone store clones of the entries, not
 * the same objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CommentInfo
{
    /// <summary>
    /// 批语信息排序集合类。
    /// </summary>
    [Serializable]
    public class TBrCommentInfoOrders : TBoFieldOrders<BrCommentInfoField, TBrCommentInfoOrder>

    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrCommentInfoOrders() : base()
        {

        }

        /// <summary>
        /// 使用多个不定对象初始化集合。
        /// </summary>
        public TBrCommentInfoOrders(params TBrCommentInfoOrder[] orders) : this()
        {

            // Passing an explicit null leaves the list empty. Items keep the array's order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrCommentInfoOrders(TBrCommentInfoOrders reference) : this()
        {
            
            // A null reference gives an empty list.
            if(reference!=null)
            {
                // The value returned by Clone is cast back to TBrCommentInfoOrder. A null entry in
                // the reference throws at the Clone call.
                for (int i = 0; i < reference.Count; i++)

                    this.Add((TBrCommentInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化用的构造参数。
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化上下文。</param>
        public TBrCommentInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
      
        }

        #region // ICloneable
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            // Builds the new list through the copy constructor, cloning every entry.
            return new TBrCommentInfoOrders(this);
        }
        #endregion
    }
}
