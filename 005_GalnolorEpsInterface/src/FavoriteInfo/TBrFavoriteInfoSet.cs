namespace Galnolor.EpsInterface.FavoriteInfo
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    /// <summary>
    ///	实现FavoriteInfo实体集合类。
    /// </summary>
    [Serializable]
    public class TBrFavoriteInfoSet : TBoRecordSet<TBrFavoriteInfo>
    {
        /// <summary>
        ///	默认构造函数。
        /// </summary>
        public TBrFavoriteInfoSet() : base()
        {
        }

        /// <summary>
        ///	带有参考数据构造函数。
        /// </summary>
        /// <param name="reference">被参考的数据引用</param>
        public TBrFavoriteInfoSet(TBrFavoriteInfoSet reference) : this()
        {
            // Exit if the given refenrence is null.
            if (reference == null)
                return;

            // Copy the base's data.
            for (int i = 0; i < reference.Count; i++)
            {
                // Records are cloned, not shared, so editing a favourite in the copy leaves the
                // reference set unchanged.
                this.Add((TBrFavoriteInfo)((TBrFavoriteInfo)reference[i]).Clone());
            }
        }

        /// <summary>
        ///	构造函数。
        /// </summary>
        protected TBrFavoriteInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
	    /// 克隆方法。
	    /// </summary>
        public override Object Clone()
        {
            // Builds a new set through the copy constructor, which clones every record in order.
            return new TBrFavoriteInfoSet(this);
        }
    }
}
