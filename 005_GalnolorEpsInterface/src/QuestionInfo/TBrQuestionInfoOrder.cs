/*
 * Describes a sort on one BrQuestionInfoField with a BoOrderEnum direction, built on
 * TBoFieldOrder. An instance can be made empty, from a field and a direction, or by copying
 * another instance. Clone goes through the copy constructor, so the clone carries the same
 * OrderField and OrderType. The protected constructor hands deserialization to the base class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionInfo
{
	/// <summary>
	/// 表TBrQuestionInfo的排序
	/// </summary>
	public class TBrQuestionInfoOrder : TBoFieldOrder< BrQuestionInfoField >
    {
        #region 构造函数
            public TBrQuestionInfoOrder() : base() { }
            public TBrQuestionInfoOrder(BrQuestionInfoField field, BoOrderEnum order)
            {
                OrderField = field;
                OrderType = order;
            }

            public TBrQuestionInfoOrder( TBrQuestionInfoOrder reference ) : this()
            {
				// A null reference leaves the values that the parameterless constructor set.
				if( reference != null )
				{
					this.OrderField = reference.OrderField;
					this.OrderType = reference.OrderType;
				}
            }
        #endregion

        #region 串行化
        /// <summary>
        /// 串行化构造函数
        /// </summary>
        protected TBrQuestionInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 拷贝
        /// <summary>
        /// DeepCopy
        /// </summary>
        public override System.Object Clone()
        {
            TBrQuestionInfoOrder clone = new TBrQuestionInfoOrder(this);
            return clone;
        }
        #endregion
    }
}
