using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
	/**
	 * <summary>
	 *		Container of all table fields descriptor for table "ts_br_resource_school_catalog_info".
	 * </summary>
	 * <remarks>
	 *		该类用于对表"ts_br_resource_school_catalog_info"做一个动态的列取值， 通过该类可以确定动态的对表中的哪些列进行取值。并把取得的结果放入一个数组之中，同时也可以指定取出的数量。
	 * </remarks>
	 */
	[Serializable]
	public class TBrResourceSchoolCatalogInfoFields : TBoFields<BrResourceSchoolCatalogInfoField>
	{
		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 */
		public TBrResourceSchoolCatalogInfoFields() : base()
		{
		}

		/**
		 * <summary>
		 *		creator.
		 * </summary>
		 * <param name="fields">the TBrResourceSchoolCatalogInfoFields element array</param>
		 */
		public TBrResourceSchoolCatalogInfoFields(params BrResourceSchoolCatalogInfoField[] fields) : this()
		{
			// A null array counts as "no columns" and yields an empty container; a null array is
			// not the same as an empty params list.
			if(fields != null)
			{
			    // Columns are added in the order given, and that order is kept, so the caller's
			    // argument order is the column order.
			    for(int i = 0; i < fields.Length; i++)
			    {
			        // Each element goes through Add, so any duplicate or null handling in the base
			        // class applies to every element.
			        Add(fields[i]);
			    }
			}
		}
		

		/**
		 * <summary>
		 *		copy creator.
		 * </summary>
		 * <param name="reference">source</param>
		 */
        public TBrResourceSchoolCatalogInfoFields(TBrResourceSchoolCatalogInfoFields reference) : this()
        {
			// Copying from null gives an empty container rather than an exception.
			if(reference != null)
			{
			    for(int i = 0; i < reference.Count; i++)
			    {
			        // Elements are re-added one by one rather than sharing the source's storage,
			        // so later changes to either list stay separate.
			        Add(reference[i]);
			    }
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
		protected TBrResourceSchoolCatalogInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/**
		 * <summary>
		 *		to allow you make a copy of a TBrResourceSchoolCatalogInfoFields.
		 * </summary>
		 * <returns>copy of a TBrResourceSchoolCatalogInfoFields</returns>
		 * <remarks>
		 *		any mutable properties will be copied, not referenced
		 * </remarks>
		 */
		public override System.Object Clone()
		{
			// The clone is built by the copy constructor and gets the same columns in the same
			// order.
			return new TBrResourceSchoolCatalogInfoFields(this);
		}
	} // end of TBrResourceSchoolCatalogInfoFields
}
