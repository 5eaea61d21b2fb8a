/*
 * Typed record set of resource upload wrappers. Its copy constructor and Clone make a deep copy by
 * cloning each element into the new set, so edits to the copy's items leave the source untouched.
 * The protected constructor passes serialization data to the base set.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Resource;


namespace Galnolor.IndustryWrapper.Resource
{ 
    /// <summary>
    /// 教学资源上传信息包装器
    /// </summary>
    public class TWbResourceUploadInfoWrapperSet : TBoRecordSet<TWbResourceUploadInfoWrapper>
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public TWbResourceUploadInfoWrapperSet()
        {
               
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="reference">参考源用于初始化</param>
        public TWbResourceUploadInfoWrapperSet(TWbResourceUploadInfoWrapperSet reference)
        {
            // A null source yields an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Clones are added in source order, so indexes match the source.
                base.Add((TWbResourceUploadInfoWrapper)(reference[i].Clone()));
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">数据流上下文</param>
        protected TWbResourceUploadInfoWrapperSet(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// 克隆本实例
        /// </summary>
        /// <returns>被克隆的实例</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the clone owns its own copies of every
            // element.
            return new TWbResourceUploadInfoWrapperSet(this);
        }
    }
}
