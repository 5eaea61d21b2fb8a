using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudyMember
{
    /// <summary>
    /// 域集合类。
    /// </summary>
    public class TBrStudyMemberFields : CoBusiness.TBoFields<BrStudyMemberField>
    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrStudyMemberFields()
        {
        }

        /// <summary>
        /// 接口初始化类的新实例。
        /// </summary>
        /// <param name="fields">域数据数组</param>
        public TBrStudyMemberFields(params BrStudyMemberField[] fields)
            : this()
        {
            if( null == fields )
                return;

            for( int i = 0; i < fields.Length; ++i )
                this.Add( fields[i] );
        }

        /// <summary>
        ///  使用现有类初始化新类的接口。
        /// </summary>
        /// <param name="reference">数据引用</param>
        public TBrStudyMemberFields(TBrStudyMemberFields reference)
            : this()
        {
            if( null == reference )
                return;

            for( int i = 0 ; i < reference.Count ; ++i )
                this.Add( reference[i] );
        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected TBrStudyMemberFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>返回克隆对象接口</returns>
        public override object Clone()
        {
            return new TBrStudyMemberFields(this);
        }
    }
    
}
