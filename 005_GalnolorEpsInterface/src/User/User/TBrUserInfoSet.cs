/*
 * Holds a serializable set of TBrUserInfo records on top of TBoRecordSet. Copying and Clone fill
 * the new set with clones of each record, so the records in a copy are separate objects from the
 * source's.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.User
{
    /// <summary>
    /// 基础身份信息 TBrUserInfo 的对象集合
    /// </summary>
    [System.Serializable]
    public class TBrUserInfoSet : TBoRecordSet<TBrUserInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserInfoSet()
        {
        }

        /// <summary>
        /// 拷贝构造函数 
        /// </summary>
        /// <param name="reference">被拷贝对象引用</param>
        public TBrUserInfoSet(TBrUserInfoSet reference)
        {
            // A null reference returns early and leaves the set empty. This constructor runs the
            // base default constructor implicitly rather than chaining to this().
            if (reference == null)
                return;

            for (int nCurIndex = 0; nCurIndex < reference.Count; ++nCurIndex)
            {
                // Each record's Clone result is cast back to TBrUserInfo and appended, which keeps
                // index order.
                Add((TBrUserInfo)reference[nCurIndex].Clone());
            }
        }
        #region 反序列化

        /// <summary>
        /// 特殊的构造函数，用在反序列化时自动调用
        /// </summary>
        /// <param name="info">已序列化了的data对象</param>
        /// <param name="context">序列化流上下文</param>
        protected TBrUserInfoSet(System.Runtime.Serialization.SerializationInfo info,
                                      System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrUserInfoSet(this);
        }
    }
}
