using System;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using Galnolor.CoCommon;	
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;
namespace Galnolor.EpsInterface.AssetContract
{
	#region TBrAssetContractFields

	public class TBrAssetContractFields : TBoFields< BrAssetContractField >
	{
		#region "Constructor"

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractFields"/> class.
		/// </summary>
		public TBrAssetContractFields() 
			: base()
		{
			// NOTE YOU CANNOT INSERT CODE here!
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractFields"/> class.
		/// </summary>
		/// <param name="fields">
		///		A list of <see cref="BrAssetContractField"/>.
		/// </param>
		public TBrAssetContractFields(params BrAssetContractField[] fields)
			: this()
		{
			// Calling with no arguments or an explicit null array gives an empty field list.
			if (fields != null)
			{
				for (int i=0; i<fields.Length; i++)
					this.Add(fields[i]);
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractFields"/> class.
		/// </summary>
		/// <param name="reference">
		///		A list of <see cref="BrAssetContractField"/>.
		/// </param>
		public TBrAssetContractFields(TBrAssetContractFields reference)
			: this()
		{
			// A null reference gives an empty field list.
			if (reference != null)
			{
				// Only the field references are copied; both collections end up holding the same
				// BrAssetContractField values.
				for (int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}
        protected TBrAssetContractFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion "Constructor"

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>
		/// The cloned object.
		/// </returns>
		public override object Clone()
		{
			// The copy constructor does the work, so Clone shares field references but gives a new
			// list.
			return new TBrAssetContractFields(this);
		}

	}
	#endregion TBrAssetContractFields

	#region TBrAssetContractOrder

	public class TBrAssetContractOrder : TBoFieldOrder< BrAssetContractField >
	{
		#region "Constructor"

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrder"/> class.
		/// </summary>
		public TBrAssetContractOrder()
		{
			// NOTE YOU CANNOT INSERT CODE here!
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrder"/> class.
		/// </summary>
		/// <param name="field">
		///		The <see cref="BrAssetContractField"/> to order.
		/// </param>
		/// <param name="order">
		///		The <see cref="BoOrderEnum"/> type.
		/// </param>
		public TBrAssetContractOrder(BrAssetContractField field, BoOrderEnum order)
		{
			// The field and direction set here are what the copy constructor reads back.
			OrderField = field;
			OrderType = order;
		}


		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrder"/> class.
		/// </summary>
		/// <param name="reference">
		///		The instantiated <see cref="TBrAssetContractOrder"/> class to reference,
		/// </param>
		public TBrAssetContractOrder(TBrAssetContractOrder reference)
			: this()
		{
			// A null reference leaves the order in the state the parameterless constructor gives
			// it.
			if (reference != null)
			{
				// Field and direction are copied directly, which is enough to make an independent
				// single order.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
        protected TBrAssetContractOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion "Constructor"

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>
		/// The cloned object.
		/// </returns>
		public override object Clone()
		{
			return new TBrAssetContractOrder(this);
		}

	}
	#endregion TBrAssetContractOrder

	#region TBrAssetContractOrders

	public class TBrAssetContractOrders : TBoFieldOrders< BrAssetContractField, TBrAssetContractOrder >
	{
		#region "Constructor"

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrders"/> class.
		/// </summary>
		public TBrAssetContractOrders()
		{
			// NOTE YOU CANNOT INSERT CODE here!
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrders"/> class.
		/// </summary>
		/// <param name="orders">
		///		A list of instantiated <see cref="TBrAssetContractOrder"/> class.
		/// </param>
		public TBrAssetContractOrders(params TBrAssetContractOrder[] orders)
			: this()
		{
			// Calling with no arguments or an explicit null array gives an empty order list.
			if (orders != null)
			{
				for (int i=0; i<orders.Length; i++)
					this.Add(orders[i]);
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractOrders"/> class.
		/// </summary>
		/// <param name="reference">
		///		The instantiated <see cref="TBrAssetContractOrders"/> class to reference,
		/// </param>
		public TBrAssetContractOrders(TBrAssetContractOrders reference)
			: this()
		{
			// A null reference gives an empty order list.
			if (reference != null)
			{
				for (int i=0; i<reference.Count; i++)
					this.Add((TBrAssetContractOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}
        /// <summary>
        /// This serialization constructor is public, while the other classes declare theirs
        /// protected.
        /// </summary>
        public TBrAssetContractOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion "Constructor"

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>
		/// The cloned object.
		/// </returns>
		public override object Clone()
		{
			// Clone gives a deep copy, one level down, through the copy constructor.
			return new TBrAssetContractOrders(this);
		}

	}
	#endregion TBrAssetContractOrders


	#region TBrAssetContractSet

	/// <summary>
	/// Only this set is marked serializable here; the serialization constructor passes the stored
	/// data on to the base record set.
	/// </summary>
	[Serializable()]
	public class TBrAssetContractSet : TBoRecordSet< TBrAssetContract >
	{
		#region "Constructor"

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractSet"/> class.
		/// </summary>
		public TBrAssetContractSet()
		{
			// NOTE YOU CANNOT INSERT CODE here!
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TBrAssetContractSet"/> class.
		/// </summary>
		/// <param name="reference">
		///		The instantiated <see cref="TBrAssetContractSet"/> class to reference,
		/// </param>
		public TBrAssetContractSet(TBrAssetContractSet reference)
		{
			// A null reference yields an empty set rather than an exception.
			if (reference == null)
				return;

  			for (int i=0; i<reference.Count; i++)
			{
				// Each entry is cloned through TCoExchangeable, so the new set holds its own
				// record objects; changing a record in the copy leaves the source set untouched.
				// An entry that does not implement TCoExchangeable makes the cast throw
				// InvalidCastException.
				this.Add((TBrAssetContract) ((TCoExchangeable)reference[i]).Clone());
			}
		}
        protected TBrAssetContractSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion "Constructor"

		/// <summary>
		/// Creates a copy of the current object.
		/// </summary>
		/// <returns>
		/// The cloned object.
		/// </returns>
		public override object Clone()
		{
			// Clone gives a set of cloned records through the copy constructor.
			return new TBrAssetContractSet(this);
		}

	}
	#endregion TBrAssetContractSet

}
