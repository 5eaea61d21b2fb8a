/*
 * Typed record set of TWbResourceCatalogInfoWrapper whose copy constructor, and so Clone, fills
 * the new set with a clone of each source element.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.IndustryWrapper.Resource {
	public class TWbResourceCatalogInfoWrapperSet : TBoRecordSet<TWbResourceCatalogInfoWrapper> {
		public TWbResourceCatalogInfoWrapperSet()
			: base() {
		}
		public TWbResourceCatalogInfoWrapperSet(TWbResourceCatalogInfoWrapperSet reference)
			: base() {
			// A null reference yields an empty set.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
				this.Add((TWbResourceCatalogInfoWrapper)reference[i].Clone());
		}
		/// <summary>
		/// Deserialization is left entirely to the base record set.
		/// </summary>
		protected TWbResourceCatalogInfoWrapperSet(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}
		#region 重载TCoExchangeable的方法。
		public override object Clone() {
			return new TWbResourceCatalogInfoWrapperSet(this);
		}
		#endregion
	}
}
