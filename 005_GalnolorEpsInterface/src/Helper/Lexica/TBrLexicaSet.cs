/*
 * Holds a serializable collection of TBrLexica records built on TBoRecordSet. The copy constructor
 * fills a new set with a clone of each record, and Clone relies on that constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Helper.Lexica
{
    /// <summary>
    /// 詞彙資料
    /// </summary>
    [System.Serializable]
    public class TBrLexicaSet : TBoRecordSet<TBrLexica>
    {
        /// <summary>
        /// 詞彙資料
        /// </summary>
        public TBrLexicaSet() : base() { }
        /// <summary>
        /// 詞彙資料
        /// </summary>
        /// <param name="reference">詞彙資料</param>
        public TBrLexicaSet(TBrLexicaSet reference) : this()
        {
            // A null reference leaves the new set empty instead of throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrLexica)reference[i].Clone());
        }
        /// <summary>
        /// 詞彙資料
        /// </summary>
        protected TBrLexicaSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // This goes through the copy constructor, so each record is copied by its own Clone
            // rather than added directly.
            return new TBrLexicaSet(this);
        }
    }
}
