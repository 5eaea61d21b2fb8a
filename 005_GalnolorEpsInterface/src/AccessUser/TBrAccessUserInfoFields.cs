/*
 * A typed collection of BrAccessUserInfoField values built on TBoFields, which can be filled from
 * an argument list or copied from another instance; Clone makes its copy through the copy
 * constructor.
 */
namespace Galnolor.EpsInterface.AccessUser {
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;

    
    /// <summary>
    /// Name of TBrAccessUserInfoFields 
    /// Code Of TBrAccessUserInfoFields
    /// </summary>
    public class TBrAccessUserInfoFields:TBoFields<BrAccessUserInfoField> {
        //----------------------------Construction Function--------------------------------
        public TBrAccessUserInfoFields():base() {
        }

        /// <summary>
        /// A null array leaves the collection empty. Otherwise each element is passed to the base
        /// Add in array order.
        /// </summary>
        public TBrAccessUserInfoFields(params BrAccessUserInfoField[] fields):this() {
            if(fields!=null) {
                for(int i=0; i<fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Copies the members of reference into a new collection. A null reference yields an empty
        /// collection.
        /// </summary>
        public TBrAccessUserInfoFields(TBrAccessUserInfoFields reference):this() {
            if(reference!=null) {
                for(int i=0; i<reference.Count; i++)
                    Add(reference[i]);
            }
        }

        protected TBrAccessUserInfoFields(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // The copy is a separate collection that holds the same field values.
            return new TBrAccessUserInfoFields(this);
        }
    }
}
