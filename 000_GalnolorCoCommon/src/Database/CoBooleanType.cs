using System;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// A three-state flag: true, false, or no value. Unknown is the no-value marker: a record's
	/// constructor sets it, TBoDatum's JSON helpers leave it out, and a pool filter given it
	/// returns every entry. Stored and sent as its number (-1, 0, 1).
	/// </summary>
	[Serializable]
	public enum CoBooleanType
	{
		Unknown = -1,
		False = 0,
		True = 1
	}
}
