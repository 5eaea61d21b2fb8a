/*
 * Defines an order entry that pairs a BrDigTemplatefieldsField with a BoOrderEnum value, and a
 * list type that holds BrDigTemplatefieldsField values. Both are cloneable through copy
 * constructors and accept serialization data through constructors that pass it to their base
 * classes.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigTemplatefields
{
	/// <summary>
	/// Summary description for TBrDigTemplatefieldsOrder.
	/// </summary>
	public class TBrDigTemplatefieldsOrder : TBoFieldOrder<BrDigTemplatefieldsField>
	{
		#region constructor
		public TBrDigTemplatefieldsOrder()
		{
		}
		/// <summary>
		/// Sets the field and its order type through the inherited properties. The parameterless
		/// constructor leaves both as the base class sets them.
		/// </summary>
		public TBrDigTemplatefieldsOrder(BrDigTemplatefieldsField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		#endregion

        #region copy constructor
		/// <summary>
		/// A null reference leaves the new order as the parameterless constructor made it.
		/// Otherwise the field and order type are copied one for one.
		/// </summary>
		public TBrDigTemplatefieldsOrder(TBrDigTemplatefieldsOrder reference):this()
		{
			// copy values here
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;;
			}
		}
		#endregion

		protected TBrDigTemplatefieldsOrder(System.Runtime.Serialization.SerializationInfo info, 
	        System.Runtime.Serialization.StreamingContext context) : base (info, context){}

        #region cloneable members implementation
		override public Object Clone()
		{
			return new TBrDigTemplatefieldsOrder(this);
		}
		#endregion
	}

	/// <summary>
	/// Summary description for TBrDigTemplatefieldsFields.
	/// </summary>
	public class TBrDigTemplatefieldsFields : TBoFields<BrDigTemplatefieldsField>
	{
		#region constructor
		public TBrDigTemplatefieldsFields()
		{
		}
		/// <summary>
		/// Null or empty input gives an empty list. Otherwise each element is appended in array
		/// order.
		/// </summary>
		public TBrDigTemplatefieldsFields(params BrDigTemplatefieldsField [] fields):this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add( fields[i] );
			}
		}
		#endregion

        #region copy constructor
		/// <summary>
		/// Elements are added without cloning, whereas the order entries above are copied property
		/// by property.
		/// </summary>
		public TBrDigTemplatefieldsFields(TBrDigTemplatefieldsFields reference):this()
		{
			// copy values here
			if (reference != null)
			{
				for ( int i = 0 ; i < reference.Count ; i ++ )
				{
					this.Add( reference[i] );
				}
			}
		}
		#endregion

		protected TBrDigTemplatefieldsFields(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : base (info, context){}

        #region cloneable members implementation

		public override object Clone()
		{
			return new TBrDigTemplatefieldsFields(this);
		}
		#endregion
	}

}
