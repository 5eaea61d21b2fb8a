/*
 * Represents one sort instruction for the knowledge test list: a field from
 * BrKnowledgeTestListField paired with a BoOrderEnum direction, both held in the OrderField and
 * OrderType properties inherited from TBoFieldOrder. Every constructor chains to the base, and the
 * field and copy constructors then assign those two properties. Clone uses the copy constructor,
 * so a clone starts with the same field and direction as the source. The protected serialization
 * constructor passes the stream data straight to the base class.
 */
using Galnolor.CoBusiness;
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;


/********************************************************
/// <summary>
/// 知識家庭作業資訊欄位排序物件
/// </summary>
//********************************************************/
namespace Galnolor.EpsInterface.KnowledgeTestList
{
    // <c>TBrKnowledgeTestListOrder</c>

    /// <summary>
    /// 知識家庭作業資訊欄位排序類別
    /// </summary>
    [Serializable]
    public class TBrKnowledgeTestListOrder : TBoFieldOrder<BrKnowledgeTestListField>
    {

        #region Constructor

        /// <summary>
        /// 知識家庭作業資訊欄位排序物件建構式
        /// </summary>
        public TBrKnowledgeTestListOrder()
            : base()
        { }

        /// <summary>
        /// 知識家庭作業資訊欄位排序物件建構式
        /// </summary>
        /// <param name="field">知識家庭作業資訊欄位。</param>
        /// <param name="order">排序方式。</param>
        public TBrKnowledgeTestListOrder(BrKnowledgeTestListField field, BoOrderEnum order)
            : this()
        {
            // Both properties are assigned after base() runs, so these values replace any defaults
            // the parameterless base constructor set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 知識家庭作業資訊欄位排序物件參考物件建構式
        /// </summary>
		/// <param name="reference">知識家庭作業資訊欄位排序物件</param>
        public TBrKnowledgeTestListOrder(TBrKnowledgeTestListOrder reference)
            : this()
        {
            // A null reference does not throw; it leaves the new instance with only the defaults
            // from base().
            if (reference != null)
            {
                // Only the field and the direction are copied, so the copy sorts the same way as
                // the source.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 知識家庭作業資訊欄位排序物件
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrKnowledgeTestListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion Constructor

        #region Override Method

        /// <summary>
        /// 複製知識家庭作業資訊欄位排序物件
        /// </summary>
        /// <returns>複製知識家庭作業資訊欄位排序物件</returns>
        public override object Clone()
        {
            // Returns a new instance, not this one, so changing the clone's OrderField or
            // OrderType does not change the original.
            return new TBrKnowledgeTestListOrder(this);
        }

        #endregion Override Method
    }
}
