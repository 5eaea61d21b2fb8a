/*
 * Gathers user favorite field values into a field group. The group is built from a params list of
 * values, copied from another group, or rebuilt from serialized data. Clone uses the copy
 * constructor, which adds the source's entries in index order as they are rather than cloning
 * them.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    /// <summary>
    ///   用户收藏字段组
    /// </summary>
    public class TBrUserFavoriteInfoFields : TBoFields<BrUserFavoriteInfoField>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrUserFavoriteInfoFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserFavoriteInfoFields(params BrUserFavoriteInfoField[] fields)
            : this()
        {
            // A null array is skipped; a call with no arguments gives an empty array, so nothing
            // is added.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserFavoriteInfoFields(TBrUserFavoriteInfoFields reference)
            : this()
        {
            // With a null source the group stays empty.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
                base.Add(reference[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected TBrUserFavoriteInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        /// 复制
        /// </summary>
        public override object Clone()
        {
            return new TBrUserFavoriteInfoFields(this);
        }

        #endregion
    }
}
