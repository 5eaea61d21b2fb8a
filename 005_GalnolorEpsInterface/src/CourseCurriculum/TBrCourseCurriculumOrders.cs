/*
 * Collects curriculum sort orders into a list, either from a variable argument list or by copying
 * another collection. Copying calls Clone on each of the source's orders. Clone reuses the copying
 * constructor, so the new list holds clones rather than the source's own order objects.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
namespace Galnolor.EpsInterface.CourseCurriculum
{
	public class TBrCourseCurriculumOrders: TBoFieldOrders<BrCourseCurriculumField, TBrCourseCurriculumOrder>
	{
		public TBrCourseCurriculumOrders(): base()
		{
		}

		/// <summary>
		/// Orders are added as given, without cloning, in argument order; a null array leaves the
		/// collection empty.
		/// </summary>
		public TBrCourseCurriculumOrders(params TBrCourseCurriculumOrder[] orders): this()
		{
			if (orders!=null)
			{
				for (int i=0; i<orders.Length; i++)
					base.Add(orders[i]);
			}
		}

		public TBrCourseCurriculumOrders(TBrCourseCurriculumOrders reference):this()
		{
			if (reference!=null)
			{
				for (int i=0; i<reference.Count; i++)
					base.Add((TBrCourseCurriculumOrder)reference[i].Clone());
			}
		}

		#region public: support of serialization

		public TBrCourseCurriculumOrders(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// 克隆容器中所有可交换单元的实例。
		/// </summary>
		/// <returns>生成的实例。</returns>
		public override object Clone()
		{
			return new TBrCourseCurriculumOrders(this);
		}
		#endregion
	}
}
