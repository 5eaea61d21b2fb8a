using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
	/// <summary>
	/// TBrPerAppSegmentationFields is a record fields class for encapsulating the field collection
	/// of the PerAppSegmentation record.
	/// </summary>
	public class TBrPerAppSegmentationFields : TBoFields<BrPerAppSegmentationField>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public TBrPerAppSegmentationFields()
		{
		}

		/// <summary>
		/// The construct creating a field collection from the provided BrPerAppSegmentationField.
		/// </summary>
		/// <param name="fields">The PerAppSegmentation fields.</param>
		public TBrPerAppSegmentationFields(params BrPerAppSegmentationField[] fields) : this()
		{
			// A null array, as when the params argument is passed as null explicitly, gives an
			// empty collection; fields are added in array order, duplicates included.
			if(fields != null)
				for(int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		public TBrPerAppSegmentationFields(TBrPerAppSegmentationFields reference) : this()
		{
			// Unlike the record sets, this copies the field objects themselves without cloning
			// them, so the copy and the source hold the same field instances; a null reference
			// yields an empty collection.
			if(reference != null)
				for (int i = 0; i < reference.Count; i++)
					this.Add(reference[i]);
		}

		/// <summary>
		/// Initializes a new instance of the class with serialized data.  
		/// This constructor is called during the deserialization of an object.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected TBrPerAppSegmentationFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates a new copy of the TBrPerAppSegmentationFields.
		/// </summary>
		public override object Clone() 
		{
			// The clone goes through the copy constructor, so it is a new collection that holds
			// the same field objects as this one; changing membership in either does not affect
			// the other.
			return new TBrPerAppSegmentationFields(this); 
		}
	}
}
