/*
 * Describes one sort key for asset configuration queries: a BrAssetConfigField paired with a
 * BoOrderEnum direction, kept in TBoFieldOrder's OrderField and OrderType. The copy constructor
 * duplicates those two values, and Clone uses it. The protected serialization constructor hands
 * all restoring to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfig
{
    /// <summary>
    /// TBrAssetConfigOrder 的摘要说明。
    /// </summary>
    public class TBrAssetConfigOrder : TBoFieldOrder<BrAssetConfigField>
    {
        #region Constructors 构造方法
        public TBrAssetConfigOrder() : base()
        {
        }

        /// <summary>
        /// Does not call this(); the implicit parameterless base constructor runs, then the field
        /// and direction are assigned.
        /// </summary>
        public TBrAssetConfigOrder(BrAssetConfigField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrAssetConfigOrder(TBrAssetConfigOrder reference)
            : this()
        {
            // A null source is tolerated: the new order keeps the defaults set by the
            // parameterless path.
            if (reference == null) return;
            // Only the two values are copied, so any other base state comes from this().
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }
        #endregion

        #region Implementable Methods 实现基类中的抽象方法
        #region IExchangeable interface 成员
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrAssetConfigOrder(this);
        }
        #endregion

        #region ISerializable Members 序列化接口

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssetConfigOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #endregion
    }
}
