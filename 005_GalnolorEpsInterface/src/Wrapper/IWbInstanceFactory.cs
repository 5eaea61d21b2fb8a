/*
 * Declares a factory with twelve methods, one for each business interface: the user group, the
 * user, log, file and lexica helpers, the access user interfaces, the purview group and parameter
 * configuration. Every method takes a TCoOleDbConnection and a TCoOleDbTransaction and returns an
 * instance of its interface. An implementation must provide all twelve, and adding a business
 * interface means adding a method here and in every implementing class.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.EpsInterface.User.UserPurview;
using Galnolor.EpsInterface.User.User;
using Galnolor.EpsInterface.User.GroupPurview;
using Galnolor.EpsInterface.User.Group;
using Galnolor.EpsInterface.Helper.Log;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.Helper.Lexica;
using Galnolor.EpsInterface.AccessUser;
using Galnolor.EpsInterface.AccessUserPurview;
using Galnolor.EpsInterface.AccessUserManageUnit;
using Galnolor.EpsInterface.PurviewGroup;
using Galnolor.EpsInterface.ParameterConfig;

namespace Galnolor.EpsInterface.Wrapper
{
	public interface IWbInstanceFactory
	{
		/// <summary>
		/// The connection comes first and the transaction second, and every method below uses the
		/// same order.
		/// </summary>
		IBmUserGroup CreateIBmUserGroup(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmUserGroupPurview CreateIBmUserGroupPurview(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmUser CreateIBmUser(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmUserPurview CreateIBmUserPurview(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmLog CreateIBmLog(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmFile CreateIBmFile(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmLexica CreateIBmLexica(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmAccessUser CreateIBmAccessUser(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmAccessUserPurview CreateIBmAccessUserPurview(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmAccessUserManageUnit CreateIBmAccessUserManageUnit(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		IBmPurviewGroup CreateIBmPurviewGroup(TCoOleDbConnection con ,TCoOleDbTransaction trans);

		/// <summary>
		/// Parameter configuration is created with the same connection and transaction parameters
		/// as the user and helper interfaces.
		/// </summary>
		IBmParameterConfig CreateIBmParameterConfig(TCoOleDbConnection con ,TCoOleDbTransaction trans);
	}
}
