/*
 * Describes one sort key for placement, student and group list queries. It pairs a
 * BrPlacementStudentGroupListField with a BoOrderEnum direction, and both values are held by
 * TBoFieldOrder. A key can be built empty, from a field and a direction, or by copying another
 * key, and Clone uses the copying path.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
	/// <summary>
	/// 岗位学员班级类排序，岗位学员班级类排序。
	/// 创建日期:2020/4/14 19:36:02
	/// 说    明：岗位学员关系表;<br>
	/// 支持范围：支持岗位学员班级关联列表<br>
	/// </summary>
	public class TBrPlacementStudentGroupListOrder : TBoFieldOrder<BrPlacementStudentGroupListField>
	{

        /// <summary>
        /// 初始化岗位学员班级类排序实例，默认正序排列。
        /// </summary>
        public TBrPlacementStudentGroupListOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的岗位学员班级字段及排序方式初始化岗位学员班级类排序实例。
        /// </summary>
        /// <param name="field">
        /// 岗位学员班级字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrPlacementStudentGroupListOrder(BrPlacementStudentGroupListField field, BoOrderEnum order) : this()
		{
			// The parameterless constructor runs first, so the base defaults are already in place
			// before the field and direction overwrite them.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的岗位学员班级类排序初始化岗位学员班级类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 岗位学员班级类排序；
		/// </param>
		public TBrPlacementStudentGroupListOrder(TBrPlacementStudentGroupListOrder reference) : this()
		{
			// A null reference leaves the base defaults untouched instead of throwing.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrPlacementStudentGroupListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			// Returns a separate key object with the same field and direction, so changing the
			// copy does not alter this one.
			return new TBrPlacementStudentGroupListOrder(this);
		}
	}
}
