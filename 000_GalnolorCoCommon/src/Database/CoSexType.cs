using System;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// Sex of a person (1 male, 2 female, as the national code has it), or no value. Unknown is the no-value marker that a record's constructor
	/// sets and that TBoDatum's JSON helpers leave out. Stored and sent as its number.
	/// </summary>
	[Serializable]
	public enum CoSexType
	{
		Unknown = -1,
		Male = 1,
		Female = 2
	}
}
