using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.HomeWorkCorrect
{
    /// <summary>
    /// BrHomeWorkCorrect 해당 정렬을 관리하는 Collection 입니다.
    /// </summary>
    public class TBrHomeWorkCorrectOrders : TBoFieldOrders<BrHomeWorkCorrectField, TBrHomeWorkCorrectOrder>
    {
        /// <summary>
        /// 빈 정렬 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkCorrectOrders()
        {
        }

        /// <summary>
        /// 정렬 목록으로 정렬 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkCorrectOrders(params TBrHomeWorkCorrectOrder[] orders)
            : this()
        {
            // A null orders array leaves the collection empty instead of throwing; items are added
            // in array order.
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
        public TBrHomeWorkCorrectOrders(TBrHomeWorkCorrectOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int cnt = 0; cnt < reference.Count; cnt++)
                {
                    // Each order is cloned so editing the copy never changes the source; the cast
                    // assumes Clone returns the same order type.
                    this.Add((TBrHomeWorkCorrectOrder)reference[cnt].Clone());
                }
            }
        }
        public TBrHomeWorkCorrectOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 이 정렬 컬렉션의 사본을 생성 합니다.
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so every order is copied as well.
            return new TBrHomeWorkCorrectOrders(this);
        }
    }
}
