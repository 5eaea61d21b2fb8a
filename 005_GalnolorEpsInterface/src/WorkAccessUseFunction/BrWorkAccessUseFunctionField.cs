/*
 * Names the columns of a work access use function record as enum members, which are numbered
 * implicitly from zero in the order declared.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseFunction
{
	public enum BrWorkAccessUseFunctionField
	{
		/// <summary>
		/// UseCode is 0 and each later member is one higher, up to Remark at 14, so inserting or
		/// reordering members shifts the numeric value of every member after it.
		/// </summary>
		UseCode									,
		FunctionCode							,
		FunctionName							,
		AddTime									,
		Address									,
		UnitType								,
		UnitCode								,
		UserType								,     
		DisplayOrder							,
		IsFail									,
		MakeMan									,
		MakeTime								,
		EditMan									,
		EditTime								,  
		Remark									
	}
}
