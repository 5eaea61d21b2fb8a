using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AccessUser {

    /// <summary>
    /// 访问用户信息字段排序类
    /// </summary>
    public class TBrAccessUserInfoOrder : TBoFieldOrder<BrAccessUserInfoField> {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAccessUserInfoOrder() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrAccessUserInfoOrder(BrAccessUserInfoField field, BoOrderEnum order) {
            // Field and direction are stored through the base properties; this class declares no
            // state of its own.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">参照对象</param>
        public TBrAccessUserInfoOrder(TBrAccessUserInfoOrder reference)
            : this() {
            // A null reference leaves the order as the parameterless constructor made it.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrAccessUserInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone() {
            // The copy constructor carries over OrderField and OrderType, which is all the state
            // this type exposes beyond its base.
            return new TBrAccessUserInfoOrder(this);
        }
    }
}
