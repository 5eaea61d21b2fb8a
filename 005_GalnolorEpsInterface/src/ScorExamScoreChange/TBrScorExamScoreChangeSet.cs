/*
 * A serializable TBoRecordSet of TBrScorExamScoreChange rows. The copying constructor and Clone
 * fill a new set with each source row's Clone result, in index order.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ScorExamScoreChange
{
	/// <summary>
	/// 成绩试题调分记录表类数据集，成绩试题调分记录表类数据集。
	/// 创建日期:2020/11/6 20:22:43
	/// 说    明：成绩试题调分记录表<br>
	/// 支持范围：支持新增数据集查询，支持已调分数学案列表查询，支持重新计算统计，支持已调分数导入（正式库）<br>
	/// </summary>
	[Serializable]
	public class TBrScorExamScoreChangeSet : TBoRecordSet<TBrScorExamScoreChange>
	{
        public TBrScorExamScoreChangeSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrScorExamScoreChangeSet(TBrScorExamScoreChangeSet reference) : this()
        {
            // A null source makes the constructor return right away, leaving the set empty.
            if (reference == null)
                return;

            // The cast from Object is needed because each row's Clone is declared to return
            // Object.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrScorExamScoreChange) reference[i].Clone());
        }
		protected TBrScorExamScoreChangeSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrScorExamScoreChangeSet(this);
		}
	}
}
