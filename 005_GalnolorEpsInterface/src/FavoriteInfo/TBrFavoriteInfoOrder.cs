using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;//ISerializable項目
namespace Galnolor.EpsInterface.FavoriteInfo
{
    /// <summary>
    /// BrFavoriteInfo排序
    /// </summary>
    [Serializable]
    public class TBrFavoriteInfoOrder : TBoFieldOrder<BrFavoriteInfoField>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public TBrFavoriteInfoOrder()
            : base()
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrFavoriteInfoOrder(BrFavoriteInfoField field, BoOrderEnum order)
            : this()
        {
            // Both properties are set after the base constructor runs, so these values replace any
            // defaults it assigns.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="reference"></param>
        public TBrFavoriteInfoOrder(TBrFavoriteInfoOrder reference)
            : this()
        {
            // The object cast keeps this a plain reference check; a null source yields an order
            // with the base defaults.
            if ((object)reference != null)
            {
                // Field and direction are copied together so the copy sorts exactly like the
                // source.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrFavoriteInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so any state added later must be copied
            // there too.
            return new TBrFavoriteInfoOrder(this);
        }
    }
}
