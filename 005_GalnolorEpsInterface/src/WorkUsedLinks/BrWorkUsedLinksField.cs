/*
 * Names the columns of a used-link record as enum members numbered from zero.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkUsedLinks
{
	public enum BrWorkUsedLinksField
	{
		/// <summary>
		/// LinkCode is 0 and Remark is 9, so reordering members changes their values.
		/// </summary>
		LinkCode							,
		TagCode								,
		TagTitle							,
		LinkAddress							,
		IsFail								,
		MakeMan								,
		MakeTime							,
		EditMan								,
		EditTime							,
		Remark								
	}
}
