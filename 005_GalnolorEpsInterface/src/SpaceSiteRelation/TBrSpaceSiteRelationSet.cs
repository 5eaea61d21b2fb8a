/*
 * 空间站点与业务关系 记录集集合类
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SpaceSiteRelation
{
    /// <summary>
    /// 空间站点与业务关系 记录集集合类
    /// </summary>
    [Serializable]
    public class TBrSpaceSiteRelationSet : TBoRecordSet<TBrSpaceSiteRelation>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.SpacesSiteRelation.TBrSpaceSiteRelationSet)
        /// </summary>
        public TBrSpaceSiteRelationSet()
        {}

        /// <summary>
        ///  构造函数 - (BrBaseModule.EPSBoObject.SpacesSiteRelation.TBrSpaceSiteRelationSet)
        /// </summary>
        /// <param name="reference">空间站点与业务关系 记录集集合类的实例</param>
        public TBrSpaceSiteRelationSet(TBrSpaceSiteRelationSet reference)
        {
            // A null reference leaves this set empty instead of throwing, so Clone on an empty
            // source and copying from null give the same result.
            if (reference == null) return;

            // Each element is cloned through the TCoExchangeable interface and cast back to
            // TBrSpaceSiteRelation. The new set therefore holds the clones in the source's order,
            // not the source's own element objects.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrSpaceSiteRelation)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrSpaceSiteRelationSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region 接口实现

        /// <summary>
        /// 对象拷贝克隆
        /// </summary>
        /// <returns>克隆后的新对象实例</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the returned set has the same count and order
            // as this one and holds per-element clones.
            return new TBrSpaceSiteRelationSet(this);
        }

        #endregion
    }
}
