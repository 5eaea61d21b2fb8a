/*
 * Typed collection of contest sign-up fields on top of TBoFields, built from a params array or
 * copied from another instance, with Clone delegating to the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUp {
    /// <summary>
    ///  字段集
    /// </summary>
    public class TBrContestSignUpFields : Galnolor.CoBusiness.TBoFields<Galnolor.EpsInterface.ContestSignUp.BrContestSignUpField> {
        #region 构造函数

        public TBrContestSignUpFields() {
        }
        
        /// <summary>
        /// Null or empty input yields an empty collection; otherwise each field is added in array
        /// order.
        /// </summary>
        public TBrContestSignUpFields(params BrContestSignUpField[] fields) : this() {
            if(fields != null) {
                for(int index = 0; index < fields.Length; index++) {
                    this.Add(fields[index]);
                }
            }
        }
        
        public TBrContestSignUpFields(TBrContestSignUpFields reference) : this() {
            if(reference != null) {
                for(int index = 0; index < reference.Count; index++) {
                    this.Add(reference[index]);
                }
            }
        }
        
        protected TBrContestSignUpFields(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        #endregion
        #region Cloneable接口方法

        /// <summary>
        /// The clone is a new collection, but its elements are the same ones this instance holds,
        /// because the copy constructor does not clone them.
        /// </summary>
        public override object Clone() {
               return new TBrContestSignUpFields(this);
        }
        
        #endregion
    }
}
