/*
 * Numbers the fields of a row that ties a resource, a file and a knowledge code to a start and end
 * time. It also declares the create, read, update and delete contract for these rows. Reads and
 * deletes each have a sample-record overload and a code-array overload.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
	/// <summary>
	/// Values run from 0 to 11 with no gaps, and StartTime and EndTime sit at 4 and 5. Inserting a
	/// member earlier would renumber both.
	/// </summary>
	public enum BrResourcePlatformKnowledgeDecompositionField : int
	{
		DecompositionCode = 0,

		ResourceCode = 1,

		FileCode = 2,

		KnowledgeCode = 3,

		StartTime = 4,

		EndTime = 5,

		IsFail = 6,

		MakeMan = 7,

		MakeTime = 8,

		EditMan = 9,

		EditTime = 10,

		Remark = 11,
	}

    public interface IBmResourcePlatformKnowledgeDecomposition
    {
        bool CreateResourcePlatformKnowledgeDecomposition(TBrResourcePlatformKnowledgeDecomposition info);

        /// <summary>
        /// Filters by a sample record and also takes field, order and page objects.
        /// </summary>
        TBrResourcePlatformKnowledgeDecompositionSet ReadResourcePlatformKnowledgeDecomposition(TBrResourcePlatformKnowledgeDecomposition info, TBrResourcePlatformKnowledgeDecompositionFields fields, TBrResourcePlatformKnowledgeDecompositionOrders orders, TCoPageObject page);

        TBrResourcePlatformKnowledgeDecompositionSet ReadResourcePlatformKnowledgeDecomposition(string[] codes, TBrResourcePlatformKnowledgeDecompositionFields fields);

        bool UpdateResourcePlatformKnowledgeDecomposition(TBrResourcePlatformKnowledgeDecomposition info, TBrResourcePlatformKnowledgeDecompositionFields fields);

        bool DeleteResourcePlatformKnowledgeDecomposition(TBrResourcePlatformKnowledgeDecomposition info);

        bool DeleteResourcePlatformKnowledgeDecomposition(string[] codes);

    }
}
