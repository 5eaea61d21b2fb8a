/*
 * Holds one sort key for the user login info table. The key is a BrUserLogInfoField paired with a
 * BoOrderEnum direction, and both go in the OrderField and OrderType properties inherited from
 * TBoFieldOrder. An instance is built from a field and a direction, copied from another instance,
 * or restored by the serialization constructor. Clone goes through the copy constructor, so both
 * values are carried over.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Helper.Log {
    /// <summary>
    /// 作用描述。TBrUserLogInfoOrder表示用户登录信息表一个排序关键字的排序方式，继承TBoFieldOrder。
    /// </summary>
    public class TBrUserLogInfoOrder : TBoFieldOrder<BrUserLogInfoField> {
        #region 构造函数
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrUserLogInfoOrder() {
            
        }
        
        /// <summary>
        /// 构造函数，传入一个排序关键字及其排序方式始化实例。
        /// </summary>
        /// <param name="field">排序的用户登录信息表排序关键字。</param>
        /// <param name="order">排序的用户登录信息表排序方式。</param>
        public TBrUserLogInfoOrder(BrUserLogInfoField field, BoOrderEnum order) {
            // Field and direction are set as given, with no check on the combination.
            this.OrderField = field;
            this.OrderType = order;
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">拷贝构造的实例，一个同类型的实例。</param>
        public TBrUserLogInfoOrder(TBrUserLogInfoOrder reference) : this() {
            // A null source is allowed: the copy keeps the default constructor's state and no
            // exception is thrown.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrUserLogInfoOrder(SerializationInfo info,
                                      StreamingContext context) : base(info, context) {
            
        }
        #endregion
        
        #region 公共方法
        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns>克隆的序列。</returns>
        public override object Clone() {
            // Returns a new instance with the same field and direction; callers cast the object
            // result back.
            return new TBrUserLogInfoOrder(this);
        }
        #endregion
    }
}
