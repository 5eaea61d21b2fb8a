/*
 * Exposes two read-only properties: a factory for business interface instances and a database
 * pool.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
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
	public interface IWbBusinessParameter
	{
		/// <summary>
		/// Getter only, so a caller can read the factory but cannot replace it through this
		/// interface.
		/// </summary>
		IWbInstanceFactory InstanceFactory{get;}


		/// <summary>
		/// The pool is a TCoDatabasePool, a type that the IWbInstanceFactory methods do not take as
		/// an argument.
		/// </summary>
		TCoDatabasePool DatabasePool{get;}
	}
}
