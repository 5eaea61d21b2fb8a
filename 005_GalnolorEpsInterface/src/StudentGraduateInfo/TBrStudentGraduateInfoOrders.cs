/*
 * An ordered list of TBrStudentGraduateInfoOrder entries, each naming a field and a direction.
 * Unlike the plain field lists, copying clones every entry through TBrStudentGraduateInfoOrder's
 * copy constructor. Changing an entry in a clone therefore leaves the source's entries untouched.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentGraduateInfo
{
    public class TBrStudentGraduateInfoOrders : TBoFieldOrders<BrStudentGraduateInfoField, TBrStudentGraduateInfoOrder>
    {
        public TBrStudentGraduateInfoOrders()
            : base()			
        {
        }
        
        public TBrStudentGraduateInfoOrders(params TBrStudentGraduateInfoOrder[] orders)
            : this()
        {
            // A null array adds nothing. Entries go in argument order, so the first argument ends
            // up at index 0.
            if(orders != null)
            {
                for(int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }

        public TBrStudentGraduateInfoOrders(TBrStudentGraduateInfoOrders reference)
            : this()
        {
            if(reference != null)
            {
                // Each entry is cloned and cast back, so a Clone that returned any other type
                // would throw InvalidCastException.
                for(int c = 0; c < reference.Count; c++)
                    this.Add((TBrStudentGraduateInfoOrder)reference[c].Clone());
            }
        }
        
        public TBrStudentGraduateInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrStudentGraduateInfoOrders(this);
        }
    }
}
