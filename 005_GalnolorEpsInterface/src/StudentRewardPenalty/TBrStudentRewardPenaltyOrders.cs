/*
 * Holds an ordered list of TBrStudentRewardPenaltyOrder sort keys for student reward and penalty
 * queries, built on TBoFieldOrders. Lists come from nothing, a params array, another list or
 * serialized data, and Clone yields a deep copy.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentRewardPenalty
{
    public class TBrStudentRewardPenaltyOrders: TBoFieldOrders<BrStudentRewardPenaltyField, TBrStudentRewardPenaltyOrder>
    {
        public TBrStudentRewardPenaltyOrders()
            : base()
        {
        }
        public TBrStudentRewardPenaltyOrders(params TBrStudentRewardPenaltyOrder[] orders)
            : this()
        {
            // Orders passed here stay shared with the caller, since they are added without
            // cloning; a null array adds nothing.
            if (orders != null)
                for (int I = 0; I < orders.Length; I++)
                    this.Add(orders[I]);
        }
        public TBrStudentRewardPenaltyOrders(TBrStudentRewardPenaltyOrders reference)
            : this()
        {
            // The cast back from Object throws InvalidCastException if an element's Clone returns
            // another type.
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((TBrStudentRewardPenaltyOrder)reference[I].Clone());
        }
        public TBrStudentRewardPenaltyOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentRewardPenaltyOrders(this);
        }
    }
}
