/*
 * Typed collection of BrWorkAccessRecentlyUseApplicationField entries on the base fields
 * collection, filled from an argument list or another instance; cloning re-adds entries in index
 * order.
 */
namespace Galnolor.EpsInterface.WorkAccessRecentlyUseApplication
{
	public class TBrWorkAccessRecentlyUseApplicationFields : Galnolor.CoBusiness.TBoFields<BrWorkAccessRecentlyUseApplicationField>
	{
		public TBrWorkAccessRecentlyUseApplicationFields() :
			base()
		{}
		
		public TBrWorkAccessRecentlyUseApplicationFields(params BrWorkAccessRecentlyUseApplicationField[]
		fields) : this()
		{
			// A null array leaves the collection empty; entries keep array order.
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
					base.Add(fields[i]);
			}
		}

		public TBrWorkAccessRecentlyUseApplicationFields(TBrWorkAccessRecentlyUseApplicationFields reference)
			: this()
		{
			// A null reference likewise gives an empty collection.
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
					base.Add(reference[i]);
			}
		}

		protected TBrWorkAccessRecentlyUseApplicationFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{}

		public override object Clone()
		{
			return new TBrWorkAccessRecentlyUseApplicationFields(this);
		}
	}
}
