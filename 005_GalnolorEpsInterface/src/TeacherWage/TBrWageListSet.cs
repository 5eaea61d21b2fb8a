namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    /// 教师工资明细集
    /// </summary>
    [System.Serializable]
    public class TBrWageListSet : CoBusiness.TBoRecordSet<TBrWageList>
    {
        /// <summary>
        /// 缺省初始化类的新接口。
        /// </summary>
        public TBrWageListSet()
        { }

        /// <summary>
        /// 拷贝初始化类的新接口。
        /// </summary>
        /// <param name="reference">数据引用</param>
        public TBrWageListSet(TBrWageListSet reference)
        {
            if (null == reference)
                return;

            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrWageList)reference[i].Clone());
        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected TBrWageListSet(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        { }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns> 对象接口的克隆体</returns>
        public override object Clone()
        {
            return new TBrWageListSet(this);
        }
    }
}
