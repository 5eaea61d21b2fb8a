/*
 * Keeps an ordered list of TWbAssetInfo objects in a TCoList and refuses null entries at each
 * entry point shown here: Add, Insert and the indexer setter.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 财务资产信息集合
    /// </summary>
    public class TWbAssetInfoSet : TCoList<TWbAssetInfo>
    {
        #region 构造函数

        public TWbAssetInfoSet()
        {
        }

        #endregion

        #region 方法

        /// <summary>
        /// 增加新对象
        /// </summary>
        /// <param name="item">对象</param>
        public override void Add(TWbAssetInfo item)
        {
            // A null item throws ArgumentNullException, with no parameter name, before the base
            // list is touched, so none of these calls can store a null entry.
            if (item == null) throw new ArgumentNullException();
            base.Add(item);
        }

        /// <summary>
        /// 增加新对象
        /// </summary>
        /// <param name="nIndex">索引值</param>
        /// <param name="item">对象</param>
        public override void Insert(int nIndex, TWbAssetInfo item)
        {
            if (item == null) throw new ArgumentNullException();
            base.Insert(nIndex, item);
        }

        #endregion

        #region 属性

        public override TWbAssetInfo this[int nIndex]
        {
            get { return base[nIndex]; }
            set 
            { 
                if (value == null) throw new ArgumentNullException();
                base[nIndex] = value; 
            }
        }

        #endregion
    }
}
