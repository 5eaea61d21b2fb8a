/*
 * Declares create, read, update and delete operations for TBrWorkUsedLinks records, with an
 * overload that takes an array of codes for both reading and deleting.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkUsedLinks
{
	public interface IBmWorkUsedLinks
	{
		bool CreateWorkUsedLinks(TBrWorkUsedLinks info);


		/// <summary>
		/// The record argument, the field set, the order set and the page object all shape a single
		/// call that returns a TBrWorkUsedLinksSet.
		/// </summary>
		TBrWorkUsedLinksSet ReadWorkUsedLinks(TBrWorkUsedLinks info, TBrWorkUsedLinksFields fields, TBrWorkUsedLinksOrders orders,TCoPageObject page);


		TBrWorkUsedLinksSet ReadWorkUsedLinks(string[] codes, TBrWorkUsedLinksFields fields);


		bool UpdateWorkUsedLinks(TBrWorkUsedLinks info,TBrWorkUsedLinksFields fields);


		bool DeleteWorkUsedLinks(TBrWorkUsedLinks info);


		bool DeleteWorkUsedLinks(string[] codes);
	}
}
