/*
 * Typed collection of contest sign-up condition fields on top of TBoFields. Both filling
 * constructors chain to the parameterless one and then add items one by one in index order,
 * skipping the loop when the source is null. Clone reuses the copy constructor, so a clone is a
 * new collection that holds the same field values.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCondition {
    /// <summary>
    ///  字段集
    /// </summary>
    public class TBrContestSignUpConditionFields : Galnolor.CoBusiness.TBoFields<Galnolor.EpsInterface.ContestSignUpCondition.BrContestSignUpConditionField> {
        #region 构造函数

        public TBrContestSignUpConditionFields() {
        }
        
        public TBrContestSignUpConditionFields(params BrContestSignUpConditionField[] fields) : this() {
            if(fields != null) {
                for(int index = 0; index < fields.Length; index++) {
                    this.Add(fields[index]);
                }
            }
        }
        
        public TBrContestSignUpConditionFields(TBrContestSignUpConditionFields reference) : this() {
            if(reference != null) {
                for(int index = 0; index < reference.Count; index++) {
                    this.Add(reference[index]);
                }
            }
        }
        
        /// <summary>
        /// Called during deserialization; all of the work is left to the base constructor with the
        /// given info and context.
        /// </summary>
        protected TBrContestSignUpConditionFields(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        #endregion
        #region Cloneable接口方法

        public override object Clone() {
               return new TBrContestSignUpConditionFields(this);
        }
        
        #endregion
    }
}
