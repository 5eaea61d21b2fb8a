/*
 * Holds a serializable collection of TBrAssetParameterConfig records on top of TBoRecordSet. Its
 * copying constructor fills the new set with each source record's Clone result, and Clone returns
 * a set built that way.
 */
using System;
using System.Data.SqlTypes;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
	/// <summary>
	/// TBrAssetParameterConfigSet的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrAssetParameterConfigSet : TBoRecordSet<TBrAssetParameterConfig>
	{
		#region "构造函数"
		/// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetParameterConfigSet() : base()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="reference">TBrAssetParameterConfigSet类型,提供初始化引用</param>
        public TBrAssetParameterConfigSet(TBrAssetParameterConfigSet reference) : this()
        {
            // Passing null returns early, leaving the set empty as the parameterless constructor
            // made it.
            if(reference == null)
            {
                return;
            }
            
            for(int i = 0;i < reference.Count;i++)
            {
                // Copying goes by index from zero to Count minus one, so record order is
                // preserved, and the cast expects Clone to return a TBrAssetParameterConfig.
                this.Add((TBrAssetParameterConfig)reference[i].Clone());			
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>        
		protected TBrAssetParameterConfigSet(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region "克隆"
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>当前对象的复制对象</returns>
        public override object Clone()
        {
            // The copy's records are whatever TBrAssetParameterConfig.Clone produces, one per
            // source record.
            return new TBrAssetParameterConfigSet(this);
        }
		#endregion

    }
}
