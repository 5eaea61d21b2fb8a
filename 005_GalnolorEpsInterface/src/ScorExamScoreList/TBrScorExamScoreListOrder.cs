/*
 * One sort key for the intermediate score list: a BrScorExamScoreListField plus a BoOrderEnum
 * direction, stored in TBoFieldOrder. A key is made empty, from a field and a direction, or by
 * copying another key, which is also how Clone works.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamScoreList
{
	/// <summary>
	/// 成绩试题表-成绩中间列表类排序，成绩试题表-成绩中间列表类排序。
	/// 创建日期:2019/1/14 21:35:41
	/// 说    明：阅卷学生成绩试题对应完成即阅卷实际需导出列表;<br>
	/// 支持范围：支持单个题目班级状态统计，支持科目类创建导出批阅文件查找，支持计算总分，支持生成学生成绩<br>
	/// </summary>
	public class TBrScorExamScoreListOrder : TBoFieldOrder<BrScorExamScoreListField>
	{

        /// <summary>
        /// 初始化成绩试题表-成绩中间列表类排序实例，默认正序排列。
        /// </summary>
        public TBrScorExamScoreListOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的成绩试题表-成绩中间列表字段及排序方式初始化成绩试题表-成绩中间列表类排序实例。
        /// </summary>
        /// <param name="field">
        /// 成绩试题表-成绩中间列表字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrScorExamScoreListOrder(BrScorExamScoreListField field, BoOrderEnum order) : this()
		{
			// Runs after this(), so these two values replace the base defaults.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的成绩试题表-成绩中间列表类排序初始化成绩试题表-成绩中间列表类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 成绩试题表-成绩中间列表类排序；
		/// </param>
		public TBrScorExamScoreListOrder(TBrScorExamScoreListOrder reference) : this()
		{
			// A null source keeps the base defaults and does not throw.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrScorExamScoreListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			// Returns a new key object with the same field and direction as this one.
			return new TBrScorExamScoreListOrder(this);
		}
	}
}
