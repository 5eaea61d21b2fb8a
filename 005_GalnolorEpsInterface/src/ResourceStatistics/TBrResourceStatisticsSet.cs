/*
 * A serializable TBoRecordSet of TBrResourceStatistics rows; its copying constructor and Clone
 * fill a new set with each row's Clone result.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ResourceStatistics
{
	/// <summary>
	/// 资源统计表类数据集，资源统计表类数据集。
	/// 创建日期:2020/1/13 20:41:39
	/// 说    明：资源统计表<br>
	/// 支持范围：查询上个用户导出统计数据<br>
	/// </summary>
	[Serializable]
	public class TBrResourceStatisticsSet : TBoRecordSet<TBrResourceStatistics>
	{
        public TBrResourceStatisticsSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrResourceStatisticsSet(TBrResourceStatisticsSet reference) : this()
        {
            // A null source is not an error; the constructed set is simply empty.
            if (reference == null)
                return;

            // Rows are added in the source's index order, from 0 to Count - 1.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrResourceStatistics) reference[i].Clone());
        }
		/// <summary>
		/// Deserialization is handled entirely by TBoRecordSet.
		/// </summary>
		protected TBrResourceStatisticsSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrResourceStatisticsSet(this);
		}
	}
}
