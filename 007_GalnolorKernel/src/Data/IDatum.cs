using System;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// A datum: a value object that clones itself and exchanges itself as JSON.
	/// </summary>
	public interface IDatum : IJsonExchange, ICloneable
	{
	}
}
