namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Rounding modes of NumberUtility.Round.
	/// </summary>
	public enum RoundingMode
	{
		/// <summary>Away from zero.</summary>
		Up,
		/// <summary>Toward zero.</summary>
		Down,
		/// <summary>Toward positive infinity.</summary>
		Ceiling,
		/// <summary>Toward negative infinity.</summary>
		Floor,
		/// <summary>To the nearest, a half away from zero.</summary>
		HalfUp,
		/// <summary>To the nearest, a half toward zero.</summary>
		HalfDown,
		/// <summary>To the nearest, a half to the even neighbour.</summary>
		HalfEven
	}
}
