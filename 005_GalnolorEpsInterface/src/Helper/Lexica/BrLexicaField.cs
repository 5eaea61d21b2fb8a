/*
 * Numbers the six lexica fields 0 through 5, ending with UniqueNo.
 */
namespace Galnolor.EpsInterface.Helper.Lexica {
    public enum BrLexicaField : int {
        LexicaType = 0,
        LemmaSort = 1,
        LemmaCode = 2,
        LemmaState = 3,
        LemmaText = 4,
        UniqueNo = 5,
    }
}
