/*
 * Holds an ordered list of TBrLessonPlanCourseCommentOrder sort instructions for lesson plan
 * course comments, with storage and Add provided by the base TBoFieldOrders. The params
 * constructor and the copy constructor both start from an empty list and fill it with Add. The
 * copy constructor clones each element, and Clone uses it, so a cloned list holds its own order
 * objects. Deserialization goes through the base class.
 */
using Galnolor.CoBusiness;
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;


/********************************************************
/// <summary>
/// 課程評論欄位排序清單物件
/// </summary>
//********************************************************/
namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
    // <c>TBrLessonPlanCourseCommentOrders</c>

    /// <summary>
    /// 課程評論欄位排序清單類別
    /// </summary>
	[Serializable]
    public class TBrLessonPlanCourseCommentOrders : TBoFieldOrders<BrLessonPlanCourseCommentField, TBrLessonPlanCourseCommentOrder>
    {

        #region Constructor

        /// <summary>
        /// 課程評論欄位排序清單物件建構式
        /// </summary>
        public TBrLessonPlanCourseCommentOrders()
            : base() //<c>TBrLessonPlanCourseCommentOrders</c>
        {
        }

        /// <summary>
        /// Lets callers write new TBrLessonPlanCourseCommentOrders(a, b); the orders are added in
        /// argument order, so a sorts before b.
        /// </summary>
        public TBrLessonPlanCourseCommentOrders(params TBrLessonPlanCourseCommentOrder[] orders)
            : this()
        {
            // A null array, which can come from an explicit null argument, leaves the list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }
		/// <summary>
		/// 課程評論欄位排序清單參考物件建構式
        /// </summary>
        /// <param name="reference">課程評論欄位排序清單參考物件。</param>
        public TBrLessonPlanCourseCommentOrders(TBrLessonPlanCourseCommentOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each element is cloned and cast back to its type, so editing an order in the new
                // list does not touch the source list's order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanCourseCommentOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Hands the serialized data to the base constructor and adds no fields of its own.
        /// </summary>
        public TBrLessonPlanCourseCommentOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		#endregion Constructor
		#region Override Function

        /// <summary>
        /// 複製課程評論欄位排序清單物件。
        /// </summary>
        /// <returns>複製課程評論欄位排序清單物件。</returns>
        public override object Clone()
        {
            // The copy constructor clones each element, so the result shares no order objects with
            // this list.
            return new TBrLessonPlanCourseCommentOrders(this);
		}
		#endregion Override Function
	}
}
