using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ScorExamImportRegist
{
    /// <summary>
    /// Ordered list of sort criteria for imported exam registrations; the first criterion added is
    /// the first one in the list.
    /// </summary>
    public class TBrScorExamImportRegistOrders : TBoFieldOrders<BrScorExamImportRegistField, TBrScorExamImportRegistOrder>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="TBrScorExamImportRegistOrders" />
        ///     class.
        /// </summary>
        public TBrScorExamImportRegistOrders()
            : base()
        {

        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TBrScorExamImportRegistOrders" />
        ///     class.
        /// </summary>
        /// <param name="orders">添加的数据排序条件数组。</param>
        public TBrScorExamImportRegistOrders(params TBrScorExamImportRegistOrder[] orders)
            : this()
        {
            // A null params array yields an empty list; a call with no arguments passes an empty
            // array and also yields an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Criteria are stored by reference, so later changes to an argument show up in
                    // this list too.
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TBrScorExamImportRegistOrders" />
        ///     class.
        /// </summary>
        /// <param name="reference">数据排序条件实例。</param>
        public TBrScorExamImportRegistOrders(TBrScorExamImportRegistOrders reference)
            : this()
        {
            // A null reference gives an empty list instead of throwing.
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; ++index)
                {
                    // Entries are cloned one by one in index order, so the copy keeps the source
                    // ordering but shares no criterion objects; a clone of the wrong type throws
                    // InvalidCastException.
                    this.Add((TBrScorExamImportRegistOrder)((TCoExchangeable)reference[index]).Clone());
                }
            }
        }

        /// <summary>
        ///     Initializes a new instance of the TBrScorExamImportRegistOrders class with serialized data.
        /// </summary>
        /// <param name="info">
        ///     The <see cref="SerializationInfo" /> that holds the serialized object
        ///     data.
        /// </param>
        /// <param name="context">The <see cref="StreamingContext" /> that contains contextual information about the source or destination.</param>
        public TBrScorExamImportRegistOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        ///     创建当前集合实例的副本.
        /// </summary>
        /// <returns>副本实例.</returns>
        public override object Clone()
        {
            // Clone returns a deep copy made by the copy constructor, so later changes to either
            // list leave the other unchanged.
            return (object)new TBrScorExamImportRegistOrders((TBrScorExamImportRegistOrders)this);
        }
    }
}
