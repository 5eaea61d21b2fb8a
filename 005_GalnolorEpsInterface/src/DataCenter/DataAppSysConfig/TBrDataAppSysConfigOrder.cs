/*
 * Describes one sort key for data app system config queries: a field plus a direction, both copied
 * by the copy constructor and Clone.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig {
	public class TBrDataAppSysConfigOrder : TBoFieldOrder<BrDataAppSysConfigField> {
		#region 构造方法
		public TBrDataAppSysConfigOrder() : base(){ }
		/// <summary>
		/// Sets the field and direction directly after the implicit base constructor runs.
		/// </summary>
		public TBrDataAppSysConfigOrder(BrDataAppSysConfigField field, BoOrderEnum order) {
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrDataAppSysConfigOrder(TBrDataAppSysConfigOrder reference) : this() {
			if(reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrDataAppSysConfigOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Goes through the copy constructor, so the result is a new order holding the same field
		/// and direction.
		/// </summary>
		public override System.Object Clone() {
			return new TBrDataAppSysConfigOrder(this);
		}
		#endregion
	}
}
