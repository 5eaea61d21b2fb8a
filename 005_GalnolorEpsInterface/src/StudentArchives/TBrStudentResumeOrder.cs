/*
 * Describes one sort rule by pairing a BrStudentResumeField with a BoOrderEnum direction; the copy
 * constructor and Clone carry both values into a new instance.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentArchives
{
	public class TBrStudentResumeOrder : TBoFieldOrder<BrStudentResumeField>
	{
		public TBrStudentResumeOrder()
			: base()
		{
		}

		public TBrStudentResumeOrder(BrStudentResumeField field, BoOrderEnum order)
			: base()
		{
			// Both values are assigned after the base constructor has run, so they replace
			// anything it set for these properties.
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrStudentResumeOrder(TBrStudentResumeOrder reference)
			: this()
		{
			// With a null reference nothing is copied, and both properties keep what the
			// parameterless constructor left.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrStudentResumeOrder(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		#region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
			return new TBrStudentResumeOrder(this);
		}
		#endregion

	}
}
