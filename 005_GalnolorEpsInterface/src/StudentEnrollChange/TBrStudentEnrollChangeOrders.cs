/*
 * Holds an ordered list of TBrStudentEnrollChangeOrder sort keys for student enrollment change
 * queries, built on TBoFieldOrders. A list is built empty, from a params array, from another list,
 * or from serialized data, and Clone returns a deep copy through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentEnrollChange
{
    public class TBrStudentEnrollChangeOrders: TBoFieldOrders<BrStudentEnrollChangeField, TBrStudentEnrollChangeOrder>
    {
        public TBrStudentEnrollChangeOrders()
            : base()
        {
        }
        public TBrStudentEnrollChangeOrders(params TBrStudentEnrollChangeOrder[] orders)
            : this()
        {
            if (orders != null)
                for (int I = 0; I < orders.Length; I++)
                    this.Add(orders[I]);
        }
        public TBrStudentEnrollChangeOrders(TBrStudentEnrollChangeOrders reference)
            : this()
        {
            // Elements are cloned one by one in index order, so later edits to an order in either
            // list do not reach the other.
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((TBrStudentEnrollChangeOrder)reference[I].Clone());
        }
        public TBrStudentEnrollChangeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentEnrollChangeOrders(this);
        }
    }
}
