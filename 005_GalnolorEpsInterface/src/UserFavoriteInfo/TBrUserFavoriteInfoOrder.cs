/*
 * Holds one sort rule for user favorite data: the field to sort on and the direction. Clone goes
 * through the copy constructor, which copies OrderField and OrderType from the source. The other
 * constructors start empty, take both values at once, or pass serialized data to the base.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    /// <summary>
    /// 用户收藏排序的字段
    /// </summary>
    public class TBrUserFavoriteInfoOrder : TBoFieldOrder<BrUserFavoriteInfoField>
    {
        #region Constructors

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserFavoriteInfoOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserFavoriteInfoOrder(BrUserFavoriteInfoField field, BoOrderEnum order)
        {
            // No constructor chain is written here, so the base's parameterless constructor runs
            // before both values are set.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserFavoriteInfoOrder(TBrUserFavoriteInfoOrder reference)
            : this()
        {
            // A null source keeps the defaults from the parameterless constructor.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 序列化机制
        /// </summary>
        protected TBrUserFavoriteInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Operate Methods

        /// <summary>
        /// 执行复制
        /// </summary>
        public override object Clone()
        {
            return new TBrUserFavoriteInfoOrder(this);
        }

        #endregion
    }
}
