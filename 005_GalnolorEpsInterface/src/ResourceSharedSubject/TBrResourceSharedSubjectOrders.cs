/*
 * Sort order list for resource-shared-subject fields, built on the generic field-order list base
 * class, where each entry pairs a field with a sort direction. It can be built empty, from any
 * number of entries, by copying another list, or by deserialization. Clone goes through the copy
 * constructor, so every entry in the new list is a fresh object and changing an entry in the copy
 * leaves the source list unchanged.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    /// <summary>
    /// 资源共享范围学科排序字段集合
    /// 文件名：TBr_ResourceSharedSubjectOrders.cs
    /// 功能：  资源共享范围学科排序字段集合
    /// 时间：  Fri May 13 15:55:20 GMT+08:00 2011
    /// </summary>
    public class TBrResourceSharedSubjectOrders : TBoFieldOrders<BrResourceSharedSubjectField, TBrResourceSharedSubjectOrder>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResourceSharedSubjectOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">初始化的对象集</param>
        public TBrResourceSharedSubjectOrders(params TBrResourceSharedSubjectOrder[] orders)
            : this()
        {
            // An explicit null array leaves the list empty; calling with no arguments gives an
            // empty array, so the loop does not run.
            if (orders != null)
            {
                // Each given entry goes to Add as it is, in argument order, so the caller and the
                // list share the same entry objects.
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">要拷贝的对象</param>
        public TBrResourceSharedSubjectOrders(TBrResourceSharedSubjectOrders reference)
            : this()
        {
            // A null source gives an empty list rather than an exception.
            if (reference != null)
            {
                // Each entry is cast to TCoExchangeable to reach its Clone, which makes a new
                // entry with the same field and direction, and the result is cast back.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrResourceSharedSubjectOrder)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">要填充 SerializationInfo</param>
        /// <param name="context">描述序列化流的源和目标</param>
        public TBrResourceSharedSubjectOrders(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion 构造函数

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象的复制品</returns>
        public override object Clone()
        {
            // Because the copy constructor clones each entry, the returned list shares no entry
            // objects with this one.
            return new TBrResourceSharedSubjectOrders(this);
        }
    }
}
