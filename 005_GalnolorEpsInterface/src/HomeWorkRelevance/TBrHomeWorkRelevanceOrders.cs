using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.HomeWorkRelevance
{
    /// <summary>
    /// BrHomeWorkRelevance 해당 정렬을 관리하는 Collection 입니다.
    /// </summary>
    public class TBrHomeWorkRelevanceOrders : TBoFieldOrders<BrHomeWorkRelevanceField, TBrHomeWorkRelevanceOrder>
    {
        /// <summary>
        /// 빈 정렬 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkRelevanceOrders()
        {
        }

        /// <summary>
        /// 정렬 목록으로 정렬 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkRelevanceOrders(params TBrHomeWorkRelevanceOrder[] orders)
            : this()
        {
            // A null orders array leaves the collection empty instead of throwing; items are added
            // in array order, which is the order they keep.
            if (orders != null)
            {
                for (int cnt = 0; cnt < orders.Length; cnt++)
                {
                    this.Add(orders[cnt]);
                }
            }
        }

        /// <summary>
        /// 복사 생성자
        /// </summary>
        public TBrHomeWorkRelevanceOrders(TBrHomeWorkRelevanceOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int cnt = 0; cnt < reference.Count; cnt++)
                {
                    // Each order is cloned so the copy and the source can be changed
                    // independently; the cast assumes Clone returns the same order type.
                    this.Add((TBrHomeWorkRelevanceOrder)reference[cnt].Clone());
                }
            }
        }
        /// <summary>
        /// Serialization constructor; all state is restored by the base collection.
        /// </summary>
        public TBrHomeWorkRelevanceOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 이 정렬 컬렉션의 사본을 생성 합니다.
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so it copies the orders too, not just the
            // list.
            return new TBrHomeWorkRelevanceOrders(this);
        }
    }
}
