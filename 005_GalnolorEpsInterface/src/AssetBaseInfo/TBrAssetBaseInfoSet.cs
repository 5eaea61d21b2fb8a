namespace Galnolor.EpsInterface.AssetBaseInfo
{
    using System;
    using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
    /// 资产基本信息表[BrAssetBaseInfo]资料集对象。
	/// </summary>
	[Serializable]
	public class TBrAssetBaseInfoSet
        : TBoRecordSet<TBrAssetBaseInfo>
    {
        /// <summary>
        /// 初始化此对象的新实例。
        /// </summary>
        public TBrAssetBaseInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 依指定的参数初始化此对象的新实例。
        /// </summary>
        /// <param name="reference">需继承参考的资料集对象。</param>
        public TBrAssetBaseInfoSet(TBrAssetBaseInfoSet reference)
            : base()
        {
            // A null reference leaves the new set empty.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned before it is added, so later edits to a record in the copy
                // do not touch the source set.
                Add((TBrAssetBaseInfo)(reference[i].Clone()));
            }
        }

		/// <summary>
		/// 使用指定的 System.Runtime.Serialization.SerializationInfo 和 System.Runtime.Serialization.StreamingContext 初始化此对象的新实例。
		/// </summary>
		/// <param name="info">包含序列化此 System.Object 序列化所需的数据。</param>
		/// <param name="context">已序列化的此 System.Object 的源和目标。</param>
        protected TBrAssetBaseInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// 建立目前物件的一个复制。
		/// </summary>
		/// <returns> 目前物件的复制。</returns>
		public override object Clone()
		{
			// Cloning goes through the reference constructor, so every record in the result is
			// itself a clone.
			return new TBrAssetBaseInfoSet(this);
		}
    }
}
