using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
	/// <summary>
	/// TBrSchoolResourceCategoryRelationSet type
	/// </summary>
	[Serializable()]
	public class TBrSchoolResourceCategoryRelationSet: TBoRecordSet<TBrSchoolResourceCategoryRelation>
	{
		/// <summary>
		/// Initializes a new instance of the TBrSchoolResourceCategoryRelationSet class
		/// </summary>
		public TBrSchoolResourceCategoryRelationSet(): base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TBrSchoolResourceCategoryRelationSet class
		/// by cloning an existing one. 
		/// </summary>
		public TBrSchoolResourceCategoryRelationSet( TBrSchoolResourceCategoryRelationSet reference )
		{
			// A null reference leaves the set empty. Only the implicit base constructor runs,
			// because this constructor does not chain to this().
			if ( reference == null ) return;
			for (int i=0; i<reference.Count; i++)
			{
				// Records are cloned one by one in index order, so the new set holds separate
				// record objects and keeps the source order.
				this.Add( (TBrSchoolResourceCategoryRelation) reference[i].Clone() );
			}
		}
        protected TBrSchoolResourceCategoryRelationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

		/// <summary>
		/// Clone a class's instance.
		/// It is a new class and its contents are same as this.
		/// </summary>
		/// <returns> A new clone. </returns>
		public override object Clone()
		{
			// Deep copy through the copy constructor; editing a relation in the clone does not
			// affect records in this set.
			return new TBrSchoolResourceCategoryRelationSet(this);
		}
	} // class TBrSchoolResourceCategoryRelationSet
} // Galnolor.EpsInterface.SchoolResourceCategoryRelation
