/*
 * Declares the contract for creating, reading, updating and deleting question-knowledge records.
 * Reads and deletes each come in two overloads: one takes a sample record, and the other takes an
 * array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionKnowledge
{
    public interface IBmQuestionKnowledge
    {
        bool CreateQuestionKnowledge(TBrQuestionKnowledge info);

        TBrQuestionKnowledgeSet ReadQuestionKnowledge(TBrQuestionKnowledge info, TBrQuestionKnowledgeFields fields, TBrQuestionKnowledgeOrders orders, TCoPageObject page);

        TBrQuestionKnowledgeSet ReadQuestionKnowledge(string[] codes, TBrQuestionKnowledgeFields fields);

        bool UpdateQuestionKnowledge(TBrQuestionKnowledge info, TBrQuestionKnowledgeFields fields);

        bool DeleteQuestionKnowledge(TBrQuestionKnowledge info);

        bool DeleteQuestionKnowledge(string[] codes);

    }
}
