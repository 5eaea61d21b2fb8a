/*
 * A typed collection of BrDataHostConfigField values built on TBoFields. It is filled either from
 * a parameter list or by copying another collection, and Clone makes a new copy through the copy
 * constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataHostConfig {
    /// <summary>
    /// 数据处理主机配置字段集合类。
    /// </summary>
    public class TBrDataHostConfigFields: TBoFields<BrDataHostConfigField> {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrDataHostConfigFields(): base(){
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="fields">字段列表。</param>
        public TBrDataHostConfigFields(params BrDataHostConfigField[] fields): this(){
            // A null array, as from an explicit null argument, leaves the collection empty instead
            // of throwing.
            if(fields != null){
                for(int i=0; i<fields.Length; i++)
                    this.Add(fields[i]);
            }
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">被引用对象。</param>
        public TBrDataHostConfigFields(TBrDataHostConfigFields reference): this(){
            if(reference != null){
                // Elements are added in the reference's index order, so the copy keeps the same
                // sequence.
                for(int i=0; i<reference.Count; i++)
                    this.Add(reference[i]);
            }
        }
        
        /// <summary>
        /// Serialization constructor: all restoring of state is left to the base class.
        /// </summary>
        protected TBrDataHostConfigFields(SerializationInfo info, StreamingContext context): base(info, context){
        }
        
        public override object Clone(){
            return new TBrDataHostConfigFields(this);
        }
    }
}
