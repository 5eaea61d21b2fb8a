/*
 * Lists five method kinds: create, update, read, read by code and delete.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Wrapper
{
	public enum WbWsmethodType
	{
		/// <summary>
		/// Create is 0 and Delete is 4.
		/// </summary>
		Create,
		Update,
		Read,
		ReadByCode,
		Delete
	}
}
