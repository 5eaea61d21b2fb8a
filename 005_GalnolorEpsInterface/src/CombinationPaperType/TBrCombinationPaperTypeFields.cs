/*
 * Builds a typed collection of combination paper type fields on top of TBoFields, either from an
 * argument list or by copying another instance. Clone goes through the copy constructor, so the
 * copy holds the same field values in the same order and does not clone them.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperType {
    /// <summary>
    ///  字段集
    /// </summary>
    public class TBrCombinationPaperTypeFields : Galnolor.CoBusiness.TBoFields<Galnolor.EpsInterface.CombinationPaperType.BrCombinationPaperTypeField> {
        #region 构造函数

        public TBrCombinationPaperTypeFields() {
        }
        
        /// <summary>
        /// A null array or a call with no arguments leaves the collection empty; otherwise the
        /// fields are added in array order.
        /// </summary>
        public TBrCombinationPaperTypeFields(params BrCombinationPaperTypeField[] fields) : this() {
            if(fields != null) {
                for(int index = 0; index < fields.Length; index++) {
                    this.Add(fields[index]);
                }
            }
        }
        
        public TBrCombinationPaperTypeFields(TBrCombinationPaperTypeFields reference) : this() {
            if(reference != null) {
                for(int index = 0; index < reference.Count; index++) {
                    this.Add(reference[index]);
                }
            }
        }
        
        protected TBrCombinationPaperTypeFields(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        #endregion
        #region Cloneable接口方法

        public override object Clone() {
               return new TBrCombinationPaperTypeFields(this);
        }
        
        #endregion
    }
}
