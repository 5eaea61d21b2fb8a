/*
 * Holds one sort rule for message info: a BrStudentMessageInfoField together with a BoOrderEnum
 * direction, which the copy constructor and Clone carry into a new instance.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentMessageInfo
{
	public class TBrStudentMessageInfoOrder : TBoFieldOrder<BrStudentMessageInfoField>
	{
		public TBrStudentMessageInfoOrder()
			: base()
		{
		}

		public TBrStudentMessageInfoOrder(BrStudentMessageInfoField field, BoOrderEnum order)
			: base()
		{
			// These are assigned after the base constructor has run, so they replace whatever it
			// set.
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrStudentMessageInfoOrder(TBrStudentMessageInfoOrder reference)
			: this()
		{
			// A null reference copies nothing, and the properties keep what the parameterless
			// constructor left.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrStudentMessageInfoOrder(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		#region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
			return new TBrStudentMessageInfoOrder(this);
		}
		#endregion

	}
}
