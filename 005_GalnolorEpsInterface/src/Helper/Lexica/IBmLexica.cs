/*
 * Declares create, paged read, update and delete for lexica records, with no overloads that take a
 * string array of codes.
 */
namespace Galnolor.EpsInterface.Helper.Lexica {
    public interface IBmLexica {
        bool CreateLexica(TBrLexica info);
        TBrLexicaSet ReadLexica(TBrLexica info, TBrLexicaFields fields, TBrLexicaOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        bool UpdateLexica(TBrLexica info, TBrLexicaFields fields);
        bool DeleteLexica(TBrLexica info);
    }
}
