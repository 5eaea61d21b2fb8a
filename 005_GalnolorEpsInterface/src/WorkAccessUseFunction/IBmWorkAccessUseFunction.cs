/*
 * Declares create, read, update and delete operations over TBrWorkAccessUseFunction records, with
 * two ways to read and two ways to delete.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{
	public interface IBmWorkAccessUseFunction
	{
		bool CreateWorkAccessUseFunction(TBrWorkAccessUseFunction info);


		/// <summary>
		/// Takes a record to match, a field set, an order set and a page object, and returns a
		/// result set.
		/// </summary>
		TBrWorkAccessUseFunctionSet ReadWorkAccessUseFunction(TBrWorkAccessUseFunction info, TBrWorkAccessUseFunctionFields fields, TBrWorkAccessUseFunctionOrders orders,TCoPageObject page);


		/// <summary>
		/// The codes array takes the place of the record argument, and no order or page object is
		/// passed.
		/// </summary>
		TBrWorkAccessUseFunctionSet ReadWorkAccessUseFunction(string[] codes, TBrWorkAccessUseFunctionFields fields);


		bool UpdateWorkAccessUseFunction(TBrWorkAccessUseFunction info,TBrWorkAccessUseFunctionFields fields);


		bool DeleteWorkAccessUseFunction(TBrWorkAccessUseFunction info);


		bool DeleteWorkAccessUseFunction(string[] codes);
	}
}
