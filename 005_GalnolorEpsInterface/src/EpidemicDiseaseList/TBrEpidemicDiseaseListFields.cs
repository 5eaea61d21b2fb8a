/*
 * Collection of query fields for the epidemic disease list table, built on the shared field-set
 * base. Fields are added from a parameter array or copied from another collection in index order,
 * and Clone builds its copy through that same copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
    #region TBrEpidemicDiseaseListFields 监测传染病种类录入及管理表查询字段集.
    /// <summary>
    /// 监测传染病种类录入及管理表查询字段集。
    /// </summary>
    public class TBrEpidemicDiseaseListFields : TBoFields<BrEpidemicDiseaseListField> 
    { 
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrEpidemicDiseaseListFields(): base() 
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="fields">初始化添加的查询字段集。</param>
        public TBrEpidemicDiseaseListFields(params BrEpidemicDiseaseListField[] fields): this()
        {
            // Only an explicit null skips the loop; calling with no arguments passes an empty
            // array.
            if (fields != null)
            {
                for (int i=0; i<fields.Length; i++) this.Add(fields[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrEpidemicDiseaseListFields(TBrEpidemicDiseaseListFields reference): this()
        {
            if (reference != null)
            {
                // Entries are added as they are, without a Clone call, unlike the order and record
                // collections, so the copy holds the same field values as the source.
                for (int i=0; i<reference.Count; i++) this.Add(reference[i]);
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrEpidemicDiseaseListFields(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }

        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Uses the copy constructor, so the result lists the same fields in the same order.
            return new TBrEpidemicDiseaseListFields(this);
        }        
    }
    #endregion

}
