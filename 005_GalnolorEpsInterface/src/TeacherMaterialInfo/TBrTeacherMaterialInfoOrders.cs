/*
 * An ordered list of TBrTeacherMaterialInfoOrder entries over BrTeacherMaterialInfoField. It can
 * start empty, take entries from a params list, copy another list, or be restored by
 * deserialization. Copying and Clone clone each entry in turn, so the new list holds the entries'
 * Clone results instead of the entries themselves.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherMaterialInfo
{
    public class TBrTeacherMaterialInfoOrders : TBoFieldOrders<BrTeacherMaterialInfoField, TBrTeacherMaterialInfoOrder>
    {
        public TBrTeacherMaterialInfoOrders()
            : base()			
        {
        }
        
        public TBrTeacherMaterialInfoOrders(params TBrTeacherMaterialInfoOrder[] orders)
            : this()
        {
            // A null array leaves the list empty. Otherwise the entries are added in the sequence
            // given.
            if(orders != null)
            {
                for(int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }

        public TBrTeacherMaterialInfoOrders(TBrTeacherMaterialInfoOrders reference)
            : this()
        {
            if(reference != null)
            {
                // The cast assumes each entry's Clone returns a TBrTeacherMaterialInfoOrder;
                // otherwise InvalidCastException is thrown.
                for(int c = 0; c < reference.Count; c++)
                    this.Add((TBrTeacherMaterialInfoOrder)reference[c].Clone());
            }
        }
        
        /// <summary>
        /// A deserialization constructor that forwards the stored state to the base.
        /// </summary>
        public TBrTeacherMaterialInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrTeacherMaterialInfoOrders(this);
        }
    }
}
