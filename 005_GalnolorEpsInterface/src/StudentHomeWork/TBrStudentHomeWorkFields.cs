/*
 * Keeps a TBoFields list of BrStudentHomeWorkField entries, filled from a params array or copied
 * from another list, and supports serialization through a protected constructor; Clone copies the
 * current list through the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentHomeWork
{
    public class TBrStudentHomeWorkFields : TBoFields<BrStudentHomeWorkField>
    {
        public TBrStudentHomeWorkFields()
            : base()
        {
        }

        public TBrStudentHomeWorkFields(params BrStudentHomeWorkField[] fields)
            : this()
        {
            // Null input leaves the list empty rather than failing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrStudentHomeWorkFields(TBrStudentHomeWorkFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries keep the source's order and are added without cloning.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }


        /// <summary>
        /// The serialization runtime calls this to rebuild a list; all restoring is left to the
        /// base class.
        /// </summary>
        protected TBrStudentHomeWorkFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

        #region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
            // The returned list is a new object, so adding to or removing from it does not touch
            // this one.
            return new TBrStudentHomeWorkFields(this);
		}
		#endregion

        
    }
}
