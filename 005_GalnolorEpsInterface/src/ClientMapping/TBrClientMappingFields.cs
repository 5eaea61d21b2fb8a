/*
 * Keeps a list of BrClientMappingField values for the team mapping table, filled from a params
 * array or copied from another list. Clone builds a new list holding the same values in the same
 * order through the copy constructor. The deserialization constructor hands restoring to the base
 * type.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ClientMapping
{
    /// <summary>
    /// 描述：参赛队伍对照表字段集类
    /// </summary>
    public class TBrClientMappingFields : TBoFields<BrClientMappingField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingFields() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">fields</param>
        public TBrClientMappingFields(params BrClientMappingField[] fields)
            : this()
        {
            // Passing null for the array leaves the list empty rather than throwing.
            if (fields != null)
            {
                // Values are added in the order given, with one Add call each.
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">描述</param>
        public TBrClientMappingFields(TBrClientMappingFields reference)
            : this()
        {
            // A null source gives an empty list.
            if (reference == null) return;
            // Values are added as they are, without cloning, unlike the order lists whose entries
            // are each cloned.
            for (int i = 0; i < reference.Count; i++)
                this.Add(reference[i]);
        }
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">序列化流上下文对象</param>
        protected TBrClientMappingFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>克隆后的实例</returns>
        public override object Clone()
        {
            // The result has the same count and order as this list.
            return new TBrClientMappingFields(this);
        }

    }
}
