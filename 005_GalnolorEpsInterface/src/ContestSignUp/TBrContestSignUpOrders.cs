/*
 * Holds an ordered collection of contest sign-up order entries keyed by contest sign-up fields. It
 * can be built empty, from an array, from another collection or from serialized data. Clone goes
 * through the copy constructor, which clones each entry, so the copy and the source share no order
 * objects.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestSignUp
{
    public class TBrContestSignUpOrders : TBoFieldOrders<BrContestSignUpField, TBrContestSignUpOrder>
    {
        #region Constructors

        public TBrContestSignUpOrders()
        {
                       
        }

        /// <summary>
        /// A null array gives an empty collection; otherwise entries are added in array order, as
        /// they are.
        /// </summary>
        public TBrContestSignUpOrders(params TBrContestSignUpOrder[] orders) : this()
        {
            if(orders != null)
            {
                for(int I = 0; I<orders.Length; I = I + 1)
                    Add(orders[I]);
            }
        }

        public TBrContestSignUpOrders(TBrContestSignUpOrders reference) : this()
        {
            if(!ReferenceEquals(reference, null))
            {
                for(int I = 0; I<reference.Count; I = I + 1)
                    Add((TBrContestSignUpOrder)reference[I].Clone());
            }
        }

        public TBrContestSignUpOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }          

        #endregion

        #region Clone interface

        public override object Clone()
        {
            return new TBrContestSignUpOrders(this);
        }

        #endregion
    }
}
