/*
 * A serializable record set of TBrProvince rows built on TBoRecordSet; its Clone produces a new
 * set filled with each row's own Clone result.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.Province
{
	/// <summary>
	/// 省份集合类数据集，省份集合类数据集。
	/// 创建日期:2018/11/10 21:54:02
	/// 说    明：省份表，用于保存中国的省份信息。<br>
	/// 支持范围：不区分模块，支持列表查询<br>
	/// </summary>
	[Serializable]
	public class TBrProvinceSet : TBoRecordSet<TBrProvince>
	{
        public TBrProvinceSet() : base()
        {
        }

        /// <summary>
        /// 初始化原始信息数据集，采用默认排序规则。
        /// </summary>
        /// <param name="reference">
        /// 引用的数据集；
        /// </param>
        public TBrProvinceSet(TBrProvinceSet reference) : this()
        {
            // A null source returns early and leaves a new, empty set.
            if (reference == null)
                return;

            // Rows are added in source index order, from 0 to Count - 1, each cast back from the
            // Object that Clone returns.
            for (int i = 0; i < reference.Count; i++)
				base.Add((TBrProvince) reference[i].Clone());
        }
		protected TBrProvinceSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrProvinceSet(this);
		}
	}
}
