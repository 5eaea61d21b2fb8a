/*
 * Builds a TBoFields list of BrStudentEnrollChangeField entries from a params array or by copying
 * another such list; Clone produces that copy for the current instance.
 */
using Galnolor.CoBusiness;

using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
	public class TBrStudentEnrollChangeFields : TBoFields<BrStudentEnrollChangeField>
	{
		public TBrStudentEnrollChangeFields()
			: base()
		{
		}

		public TBrStudentEnrollChangeFields(params BrStudentEnrollChangeField[] fields)
			: this()
		{
			// With a null array the list stays empty instead of throwing.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
			}
		}

		public TBrStudentEnrollChangeFields(TBrStudentEnrollChangeFields reference)
			: this()
		{
			if (reference != null)
			{
				// Entries are read by index in source order and added as they are, so the new list
				// is a distinct object that holds the same entries.
				for (int i = 0; i < reference.Count; i++)
					this.Add(reference[i]);
			}
		}


		protected TBrStudentEnrollChangeFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		#region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
            return new TBrStudentEnrollChangeFields(this);
		}
		#endregion
	}
}
