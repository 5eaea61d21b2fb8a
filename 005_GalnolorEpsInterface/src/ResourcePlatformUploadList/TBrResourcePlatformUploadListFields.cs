/*
 * Collects upload-list field values for the resource platform and builds such collections from an
 * array or from another collection. Clone goes through the copy constructor, so both construction
 * paths end in the base Add, applied in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
    #region "平台上传记录字段"
    /// <summary>
	/// 资源平台上传记录字段集合
	/// </summary>
    public class TBrResourcePlatformUploadListFields : TBoFields<BrResourcePlatformUploadListField>
    {
        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResourcePlatformUploadListFields() : base()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrResourcePlatformUploadListFields(params BrResourcePlatformUploadListField[] fields) : this()
        {
            // A null params array, as from passing null explicitly, yields an empty collection. A
            // call with no arguments passes an empty array, so the loop does nothing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    base.Add(fields[i]);
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">参照对象</param>
        public TBrResourcePlatformUploadListFields(TBrResourcePlatformUploadListFields reference) : this()
        {
            // A null reference yields an empty collection rather than an exception.
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Items are added as they are, without calling Clone, in the reference's index
                // order.
                base.Add(reference[i]);
            }
        }
        /// <summary>
        /// 系列化构造函数
        /// </summary>
        /// <param name="info">系列化信息</param>
        /// <param name="context">系列化上下文</param>
        protected TBrResourcePlatformUploadListFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
        #endregion

        #region "数据复制和克隆"
        /// <summary>
        /// 复制数据
        /// </summary>
        /// <returns>复制数据</returns>
        public override object Clone()
        {
            // Returns a new collection filled by the copy constructor.
            return new TBrResourcePlatformUploadListFields(this);
        }
        #endregion
    }
    #endregion
}
