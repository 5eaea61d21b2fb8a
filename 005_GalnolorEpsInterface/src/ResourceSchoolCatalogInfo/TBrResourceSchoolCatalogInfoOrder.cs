using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
	/**
	 * <summary>
	 *		Container of ordering fields descriptor for table "ts_br_resource_school_catalog_info".
	 * </summary>
	 * <remarks>
	 *		该类用于对表"ts_br_resource_school_catalog_info"做一个动态的排序， 通过该类可以确定对表中的哪些列按照怎么样的顺序进行排序。
	 * </remarks>
	 */
	[Serializable]
	public class TBrResourceSchoolCatalogInfoOrder : TBoFieldOrder<BrResourceSchoolCatalogInfoField>
	{
		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 */
		public TBrResourceSchoolCatalogInfoOrder() : base()
		{
		}

		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 * <param name="field">the ordering field</param>
		 * <param name="order">the ordering type: can be either ascending or descending order</param>
		 */
		public TBrResourceSchoolCatalogInfoOrder(BrResourceSchoolCatalogInfoField field, BoOrderEnum order)
		{
			// Unlike the other constructors this one does not chain to this(), so it relies on the
			// implicit base() call before the field and direction are set.
			OrderField = field;
			OrderType = order;
		}

		/**
		 * <summary>
		 *		copy creator.
		 * </summary>
		 * <param name="reference">source</param>
		 */
		public TBrResourceSchoolCatalogInfoOrder(TBrResourceSchoolCatalogInfoOrder reference) : this()
		{
			// A null reference leaves the default ordering from this(), so copying null gives an
			// empty order instead of throwing.
			if(reference != null)
			{
				// Both values are copied one by one, so later changes to the source order do not
				// affect this copy.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		
		/**
		 * <summary>
		 *		serialization creator.
		 * </summary>
		 * <param name="info">serialization descriptor</param>
		 * <param name="context">serialization context</param>
		 * <returns>none</returns>
		 * <remarks>
		 *		for internal use
		 * </remarks>
		 */
		protected TBrResourceSchoolCatalogInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/**
		 * <summary>
		 *		to allow you make a copy of a TBrResourceSchoolCatalogInfoOrder.
		 * </summary>
		 * <returns>copy of a TBrResourceSchoolCatalogInfoOrder</returns>
		 * <remarks>
		 *		any mutable properties will be copied, not referenced
		 * </remarks>
		 */
		public override System.Object Clone()
		{
			// Clone goes through the copy constructor, so any state the copy constructor does not
			// copy is not carried into the clone.
			return new TBrResourceSchoolCatalogInfoOrder(this);
		}
	} // end of TBrResourceSchoolCatalogInfoOrder
}
