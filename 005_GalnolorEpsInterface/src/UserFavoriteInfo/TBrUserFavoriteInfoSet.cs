/*
 * Stores user favorite records in a serializable record set. Clone calls the copy constructor,
 * which adds a clone of every source record in index order, so the copy has the same count and
 * order as the source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    /// <summary>
    /// 记录集结构
    /// </summary>
    [Serializable]
    public class TBrUserFavoriteInfoSet : TBoRecordSet<TBrUserFavoriteInfo>
    {
        #region Constructors

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserFavoriteInfoSet()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrUserFavoriteInfoSet(TBrUserFavoriteInfoSet reference)
        {
            // A null reference leaves the set empty instead of throwing.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // The record's Clone result is added, not the reference the source holds.
                this.Add(reference[i].Clone() as TBrUserFavoriteInfo);
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        protected TBrUserFavoriteInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// 深度复制
        /// </summary>
        public override object Clone()
        {
            return new TBrUserFavoriteInfoSet(this);
        }

        #endregion
    }
}
