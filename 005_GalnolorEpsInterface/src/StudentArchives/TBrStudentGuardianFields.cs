/*
 * Gathers BrStudentGuardianField entries into a TBoFields list, either from a params array or from
 * another list of the same type, and Clone returns such a copy of the current list.
 */
using Galnolor.CoBusiness;

using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentArchives
{
	public class TBrStudentGuardianFields : TBoFields<BrStudentGuardianField>
	{
		public TBrStudentGuardianFields()
			: base()
		{
		}

		public TBrStudentGuardianFields(params BrStudentGuardianField[] fields)
			: this()
		{
			// A null array leaves the list empty, the same as the parameterless constructor.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
			}
		}

		public TBrStudentGuardianFields(TBrStudentGuardianFields reference)
			: this()
		{
			if (reference != null)
			{
				// Items are added in the source's order and unchanged, not cloned, so the result
				// is a separate list holding the same entries.
				for (int i = 0; i < reference.Count; i++)
					this.Add(reference[i]);
			}
		}


		protected TBrStudentGuardianFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		#region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
            return new TBrStudentGuardianFields(this);
		}
		#endregion
	}
}
