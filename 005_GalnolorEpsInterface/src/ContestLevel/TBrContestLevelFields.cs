/*
 * Holds a typed collection of contest level fields on top of TBoFields. Each filling constructor
 * starts empty through this() and then adds elements from an array or from another instance in
 * index order.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestLevel {
    /// <summary>
    ///  字段集
    /// </summary>
    public class TBrContestLevelFields : Galnolor.CoBusiness.TBoFields<Galnolor.EpsInterface.ContestLevel.BrContestLevelField> {
        #region 构造函数

        public TBrContestLevelFields() {
        }
        
        public TBrContestLevelFields(params BrContestLevelField[] fields) : this() {
            if(fields != null) {
                for(int index = 0; index < fields.Length; index++) {
                    this.Add(fields[index]);
                }
            }
        }
        
        /// <summary>
        /// Adds the reference's elements themselves rather than clones, so Clone yields a new
        /// collection that shares them; a null reference gives an empty collection.
        /// </summary>
        public TBrContestLevelFields(TBrContestLevelFields reference) : this() {
            if(reference != null) {
                for(int index = 0; index < reference.Count; index++) {
                    this.Add(reference[index]);
                }
            }
        }
        
        /// <summary>
        /// Deserialization constructor; all of the work is left to the base constructor with the
        /// given info and context.
        /// </summary>
        protected TBrContestLevelFields(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        #endregion
        #region Cloneable接口方法

        public override object Clone() {
               return new TBrContestLevelFields(this);
        }
        
        #endregion
    }
}
