using System;

namespace Galnolor.CoCommon
{
	/// <summary>An object that makes a copy of itself.</summary>
	public interface ICoCloneable : ICloneable
	{
	}
}
