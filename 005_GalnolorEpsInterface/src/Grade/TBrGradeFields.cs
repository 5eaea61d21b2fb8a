/*
 * Collection of query fields for the grade table over the shared field-set base. It is built
 * empty, from a parameter array of fields, or by copying another collection entry by entry, and
 * Clone returns a copy made by that copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Grade
{
    #region TBrGradeFields 班级表查询字段集.
    /// <summary>
    /// 班级表查询字段集。
    /// </summary>
    public class TBrGradeFields : TBoFields<BrGradeField> 
    { 
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrGradeFields(): base() 
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="fields">初始化添加的查询字段集。</param>
        public TBrGradeFields(params BrGradeField[] fields): this()
        {
            // An empty argument list gives an empty array, so only a passed null is skipped.
            if (fields != null)
            {
                for (int i=0; i<fields.Length; i++) this.Add(fields[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrGradeFields(TBrGradeFields reference): this()
        {
            if (reference != null)
            {
                // Fields are added as they are, not cloned, so the copy lists the same entries as
                // the source in the same order.
                for (int i=0; i<reference.Count; i++) this.Add(reference[i]);
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrGradeFields(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }

        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // A source holding two fields gives a new collection with those two fields.
            return new TBrGradeFields(this);
        }        
    }
    #endregion

}
