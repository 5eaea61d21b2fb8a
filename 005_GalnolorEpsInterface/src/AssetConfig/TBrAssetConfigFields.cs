/*
 * Collects BrAssetConfigField values on top of TBoFields. The collection can be filled from a
 * params array, from another instance, or from serialization data. Both filling constructors add
 * items one at a time in source order, and Clone builds a new collection through the copying
 * constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfig
{
    /// <summary>
    /// 字段集合类。
    /// </summary>
    public class TBrAssetConfigFields : TBoFields<BrAssetConfigField>
    {
        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetConfigFields () : base ()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="fields">BrAssetConfigField类型的对象数组</param>
        public TBrAssetConfigFields (params BrAssetConfigField [] fields) : this ()
        {
            // An explicit null argument leaves the collection empty, and a call with no arguments
            // passes a zero-length array, so the loop never runs.
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; index ++)
                {
                    // Duplicates are not filtered here; passing the same field twice adds it twice
                    // unless Add itself prevents that.
                    this.Add (fields [index]);
                }
            }
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="reference">TBrAssetConfigFields类型,提供初始化引用</param>
        public TBrAssetConfigFields(TBrAssetConfigFields reference) : this()
        {
            if(reference != null)
            {
                for(int i = 0;i < reference.Count;i ++)
                {
                    // Items are added as they are, with no Clone call, unlike the record sets and
                    // order lists in this code.
                    this.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>	
        protected TBrAssetConfigFields (System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base (info, context)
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
            // The clone is a new collection object, so adding or removing its items does not
            // change this one.
            return new TBrAssetConfigFields (this);
        }

        #endregion		
    }
}
