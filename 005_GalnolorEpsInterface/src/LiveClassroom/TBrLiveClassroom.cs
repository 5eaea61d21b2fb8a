using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LiveClassroom {
    [Serializable]
    public class TBrLiveClassroomSet : TBoRecordSet<TBrLiveClassroom> {
        public TBrLiveClassroomSet() { }

        public TBrLiveClassroomSet(TBrLiveClassroomSet reference) {
            // A null reference yields an empty set instead of throwing.
            if (reference == null) return;
            // Each entry is cloned through TCoExchangeable, so the new set holds its own copies
            // and editing them leaves the source set unchanged.
            for (int i = 0; i < reference.Count; i++) Add((TBrLiveClassroom)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// Deserialization constructor required by [Serializable]; the base restores the entries.
        /// </summary>
        protected TBrLiveClassroomSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone() { return new TBrLiveClassroomSet(this); }
    }

    public class TBrLiveClassroomOrders : TBoFieldOrders<BrLiveClassroomField, TBrLiveClassroomOrder> {
        public TBrLiveClassroomOrders() { }

        public TBrLiveClassroomOrders(params TBrLiveClassroomOrder[] orders) : this() {
            // A null array gives an empty order list.
            if (orders != null) for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrLiveClassroomOrders(TBrLiveClassroomOrders reference) : this() {
            // Orders are cloned one by one, so the copy shares no order objects with the source.
            if (reference != null) for (int i = 0; i < reference.Count; i++) Add((TBrLiveClassroomOrder)((TCoExchangeable)reference[i]).Clone());
        }

        public TBrLiveClassroomOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone() { return new TBrLiveClassroomOrders(this); }
    }
}
