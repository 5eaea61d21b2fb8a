/*
 * Holds an ordered list of TBrSubjectInfoOrder sort keys for subject info queries, built on
 * TBoFieldOrders. Orders passed as an array are shared, while copying another list clones each of
 * its orders.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SubjectInfo
{
    public class TBrSubjectInfoOrders: TBoFieldOrders<BrSubjectInfoField, TBrSubjectInfoOrder>
    {
        public TBrSubjectInfoOrders()
            : base()
        {
        }
        public TBrSubjectInfoOrders(params TBrSubjectInfoOrder[] orders)
            : this()
        {
            if (orders != null)
                for (int I = 0; I < orders.Length; I++)
                    this.Add(orders[I]);
        }
        public TBrSubjectInfoOrders(TBrSubjectInfoOrders reference)
            : this()
        {
            // A null reference leaves the list as the parameterless constructor built it.
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((TBrSubjectInfoOrder)reference[I].Clone());
        }
        public TBrSubjectInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Returns a new list through the copy constructor, so its elements are fresh clones in the
        /// same order.
        /// </summary>
        public override Object Clone()
        {
            return new TBrSubjectInfoOrders(this);
        }
    }
}
