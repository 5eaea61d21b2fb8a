/*
 * Holds an ordered list of exam teacher sort keys, built on TBoFieldOrders. Orders can be passed
 * in as an argument list, copied from another list, or restored from serialized data. Entries are
 * added in index order, so the first order given stays first.
 */
namespace Galnolor.EpsInterface.ExamTeacher
{
	#region BrExamTeacherOrders

	/// <summary>
    /// Business Field Record Orders
	/// </summary>
	public class TBrExamTeacherOrders : Galnolor.CoBusiness.TBoFieldOrders<BrExamTeacherField, TBrExamTeacherOrder>
	{
		public TBrExamTeacherOrders()
        {
        }

        public TBrExamTeacherOrders(params TBrExamTeacherOrder[] orders)
            :this()
        {
            // A null array produces an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        public TBrExamTeacherOrders(TBrExamTeacherOrders reference)
            :this()
        {
            if (reference != null)
            {
                // Each entry is cloned and cast back to TBrExamTeacherOrder; if Clone returned
                // another type, the cast would throw InvalidCastException.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrExamTeacherOrder)reference[i].Clone());
            }
        }

        public TBrExamTeacherOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        public override object Clone()
        {
            return new TBrExamTeacherOrders(this);
        }
        
    }
	#endregion
}
