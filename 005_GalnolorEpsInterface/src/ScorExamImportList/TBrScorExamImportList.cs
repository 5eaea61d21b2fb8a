using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamImportList
{
	/// <summary>
	/// 考试导入列表类排序集合，考试导入列表类排序集合。
	/// 创建日期:2019/1/15 9:35:47
	/// 说    明：考试导入列表;<br>
	/// 支持范围：支持登录人阅卷安排考试列表<br>
	/// </summary>
	public class TBrScorExamImportListOrders : TBoFieldOrders<BrScorExamImportListField, TBrScorExamImportListOrder>
	{

        /// <summary>
        /// 初始化考试导入列表类排序集合实例。
        /// </summary>
        public TBrScorExamImportListOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的考试导入列表类排序集合初始化考试导入列表类排序集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrScorExamImportListOrders(params TBrScorExamImportListOrder[] orders) : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (orders != null)
            {
                // The array's order becomes the sort priority; the instances are stored as given,
                // without cloning, so later changes to them show up here.
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的考试导入列表类排序集合初始化考试导入列表类排序集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 考试导入列表类排序集合；
		/// </param>
        public TBrScorExamImportListOrders(TBrScorExamImportListOrders reference) : this()
        {
            // A null reference yields an empty collection instead of an exception.
            if (reference != null)
            {
                // Each order is cloned, so the new collection owns its entries.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrScorExamImportListOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Deserialization restores the contents entirely through the base constructor.
        /// </summary>
        public TBrScorExamImportListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Clone is a deep copy: it returns a new collection with every order cloned.
        /// </summary>
        public override Object Clone()
        {
            return new TBrScorExamImportListOrders(this);
        }
    }
	/// <summary>
	/// 考试导入列表类排序，考试导入列表类排序。
	/// 创建日期:2019/1/15 9:35:47
	/// 说    明：考试导入列表;<br>
	/// 支持范围：支持登录人阅卷安排考试列表<br>
	/// </summary>
	public class TBrScorExamImportListOrder : TBoFieldOrder<BrScorExamImportListField>
	{

        /// <summary>
        /// 初始化考试导入列表类排序实例，默认正序排列。
        /// </summary>
        public TBrScorExamImportListOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的考试导入列表字段及排序方式初始化考试导入列表类排序实例。
        /// </summary>
        /// <param name="field">
        /// 考试导入列表字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrScorExamImportListOrder(BrScorExamImportListField field, BoOrderEnum order) : this()
		{
			// The field and the direction replace the defaults that the base constructor set.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的考试导入列表类排序初始化考试导入列表类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 考试导入列表类排序；
		/// </param>
		public TBrScorExamImportListOrder(TBrScorExamImportListOrder reference) : this()
		{
			// A null reference leaves the base defaults in place.
			if (reference != null)
			{
				// Only the field and the direction are carried over.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrScorExamImportListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone builds a new order through the copy constructor.
		/// </summary>
		public override Object Clone()
		{
			return new TBrScorExamImportListOrder(this);
		}
	}
}
