/*
 * A serializable TBoRecordSet of TBrResplaTempvideores rows. Copying it, by constructor or by
 * Clone, adds each source row's Clone result in index order.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ResplaTempvideores
{
	/// <summary>
	/// 备课资料类数据集，备课资料类数据集。
	/// 创建日期:2019/7/23 14:47:42
	/// 说    明：备课资料表，对应多个備课表<br>
	/// 支持范围：支持新增列表<br>
	/// </summary>
	[Serializable]
	public class TBrResplaTempvideoresSet : TBoRecordSet<TBrResplaTempvideores>
	{
        public TBrResplaTempvideoresSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrResplaTempvideoresSet(TBrResplaTempvideoresSet reference) : this()
        {
            // With a null source the constructor returns before the loop, giving an empty set.
            if (reference == null)
                return;

            // The cast back to TBrResplaTempvideores is needed because Clone is declared to return
            // Object.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrResplaTempvideores) reference[i].Clone());
        }
		protected TBrResplaTempvideoresSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrResplaTempvideoresSet(this);
		}
	}
}
