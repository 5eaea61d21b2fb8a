/*
 * Sort key that pairs a BrScorExamTeacherField with a BoOrderEnum direction on top of
 * TBoFieldOrder. It can be built empty, from a field and a direction, or as a copy of another key,
 * and Clone uses the copying path.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamTeacher
{
	/// <summary>
	/// 成绩试题表-教师类排序，成绩试题表-教师类排序。
	/// 创建日期:2019/1/14 21:36:42
	/// 说    明：阅卷学生成绩试题;<br>
	/// 支持范围：支持教师状态汇总，支持单科目全部，支持单科目待阅卷，支持单科目已阅卷，支持单学生批阅列表，支持结果回退<br>
	/// </summary>
	public class TBrScorExamTeacherOrder : TBoFieldOrder<BrScorExamTeacherField>
	{

        /// <summary>
        /// 初始化成绩试题表-教师类排序实例，默认正序排列。
        /// </summary>
        public TBrScorExamTeacherOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的成绩试题表-教师字段及排序方式初始化成绩试题表-教师类排序实例。
        /// </summary>
        /// <param name="field">
        /// 成绩试题表-教师字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrScorExamTeacherOrder(BrScorExamTeacherField field, BoOrderEnum order) : this()
		{
			// These are set only after the parameterless constructor has run, so they take
			// precedence over the base defaults.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的成绩试题表-教师类排序初始化成绩试题表-教师类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 成绩试题表-教师类排序；
		/// </param>
		public TBrScorExamTeacherOrder(TBrScorExamTeacherOrder reference) : this()
		{
			// A null source is ignored and leaves the defaults in place.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// Protected deserialization constructor that leaves all work to TBoFieldOrder.
		/// </summary>
		protected TBrScorExamTeacherOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrScorExamTeacherOrder(this);
		}
	}
}
