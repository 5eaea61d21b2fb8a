/*
 * Keeps an ordered list of BrAreaInfoField values built on TBoFields. Construction either adds
 * fields from an argument list or copies another list item by item, and Clone uses that copy path.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AreaInfo
{
    /// <summary>
    /// 地名代码信息集合类
    ///</summary>
    public class TBrAreaInfoFields : TBoFields<BrAreaInfoField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAreaInfoFields()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段组</param>
        public TBrAreaInfoFields(params BrAreaInfoField[] fields) : this()
        {
            if (fields == null) return;
            // Items reach the list through Add one at a time, in argument order; calling with no
            // arguments leaves it empty.
            for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrAreaInfoFields(TBrAreaInfoFields reference) : this()
        {
            if (reference == null) return;
            // Items are added as they are, without cloning, in the same index order as the source.
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }
        /// <summary>
        /// 反序列化构造函数
        ///</summary>
        protected TBrAreaInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 克隆
        ///</summary>
        public override object Clone()
        {
            // The clone is a new list holding the same items; the result is typed object.
            return new TBrAreaInfoFields(this);
        }
    }
}
