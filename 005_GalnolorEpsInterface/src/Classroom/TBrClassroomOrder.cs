/*
 * Represents one sort key for classroom queries, pairing a classroom field with an order
 * direction; copies and Clone carry both values into a new instance.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Classroom {
	public class TBrClassroomOrder : TBoFieldOrder<BrClassroomField> {
		#region 构造方法
		public TBrClassroomOrder() : base(){ }
		public TBrClassroomOrder(BrClassroomField field, BoOrderEnum order) {
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// A null reference leaves the field and direction as the parameterless base constructor
		/// sets them.
		/// </summary>
		public TBrClassroomOrder(TBrClassroomOrder reference) : this() {
			if(reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// Deserialization constructor; the base restores the stored field and direction.
		/// </summary>
		protected TBrClassroomOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrClassroomOrder(this);
		}
		#endregion
	}
}
