using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ScorExamSchool
{
    /// <summary>
    /// Ordered list of exam-school sort criteria; list order is the order the criteria are added
    /// in.
    /// </summary>
    public class TBrScorExamSchoolOrders : TBoFieldOrders<BrScorExamSchoolField, TBrScorExamSchoolOrder>
    {
        ///<summary>
        ///Initializes a new instance of the <see cref="TBrScorExamSchoolOrders"/> class.
        ///</summary>
        public TBrScorExamSchoolOrders()
            : base()
        {

        }

        ///<summary>
        ///Initializes a new instance of the <see cref="TBrScorExamSchoolOrders"/> class.
        ///</summary>
        ///<param name="orders">添加的数据排序条件数组。</param>
        public TBrScorExamSchoolOrders(params TBrScorExamSchoolOrder[] orders)
            : this()
        {
            // A null array adds nothing, leaving an empty list rather than throwing; null elements
            // inside the array are passed to Add as they are.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Instances are added as given, so the caller and this list share the same
                    // criterion objects.
                    this.Add(orders[i]);
                }
            }
        }

        ///<summary>
        ///Initializes a new instance of the <see cref="TBrScorExamSchoolOrders"/> class.
        ///</summary>
        ///<param name="reference">数据排序条件实例。</param>
        public TBrScorExamSchoolOrders(TBrScorExamSchoolOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each criterion is cloned, so editing an entry in the copy does not change the
                // source list.
                for (int index = 0; index < reference.Count; ++index)
                {
                    // The cast to TCoExchangeable is needed for Clone; an entry whose clone is not
                    // a TBrScorExamSchoolOrder throws InvalidCastException.
                    this.Add((TBrScorExamSchoolOrder)((TCoExchangeable)reference[index]).Clone());
                }
            }
        }

        ///<summary>
        ///Initializes a new instance of the TBrScorExamSchoolOrders class with serialized data.
        ///</summary>
        ///<param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data.</param>
        ///<param name="context">The <see cref="StreamingContext" /> that contains contextual information about the source or destination.</param>
        public TBrScorExamSchoolOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        ///<summary>
        ///创建当前集合实例的副本.
        ///</summary>
        ///<returns>副本实例.</returns>
        public override object Clone()
        {
            // Copying through the copy constructor gives a deep copy of the criteria and keeps
            // their order.
            return (object)new TBrScorExamSchoolOrders((TBrScorExamSchoolOrders)this);
        }
    }
}
