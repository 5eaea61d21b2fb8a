/*
 * An ordered list of TBrContactInfoOrder entries over BrContactInfoField. It is filled from a
 * params list, from another instance, or by deserialization. The copy constructor puts a clone of
 * each source entry into the new list, so Clone yields a list whose entries are the clones rather
 * than the source's entries.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherContact
{
    public class TBrContactInfoOrders : TBoFieldOrders<BrContactInfoField, TBrContactInfoOrder>
    {
        public TBrContactInfoOrders()
            : base()			
        {
        }
        
        public TBrContactInfoOrders(params TBrContactInfoOrder[] orders)
            : this()
        {
            // A null array adds nothing. The entries keep their argument order.
            if(orders != null)
            {
                for(int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }

        public TBrContactInfoOrders(TBrContactInfoOrders reference)
            : this()
        {
            if(reference != null)
            {
                // Each entry's Clone result is cast back to TBrContactInfoOrder, and any other
                // type throws InvalidCastException.
                for(int c = 0; c < reference.Count; c++)
                    this.Add((TBrContactInfoOrder)reference[c].Clone());
            }
        }
        
        /// <summary>
        /// Hands serialized state to the TBoFieldOrders base for deserialization.
        /// </summary>
        public TBrContactInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrContactInfoOrders(this);
        }
    }
}
