/*
 * Holds a serializable set of TBrKnotesForeExerList records on TBoRecordSet. The copy constructor
 * fills a new set with a clone of each source record, and Clone relies on it to produce a separate
 * list.
 */
#define CODEMETER
#region Using Directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.KnotesForeExerList
{
    #region TBrKnotesForeExerListSet

    /// <summary>
    /// タイトル : 知识点推荐练习列表 TBrKnotesForeExerListSet
    /// </summary>
    [Serializable]
    public class TBrKnotesForeExerListSet : TBoRecordSet<TBrKnotesForeExerList>
    {
        #region methods

        public TBrKnotesForeExerListSet()
        {
        }

        public TBrKnotesForeExerListSet(TBrKnotesForeExerListSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                Add((TBrKnotesForeExerList)reference[i].Clone());
            }
        }

        /// <summary>
        /// Used when deserializing; the base class restores all stored state, since this type adds
        /// no fields of its own.
        /// </summary>
        protected TBrKnotesForeExerListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrKnotesForeExerListSet(this);
        }

        #endregion

    }

    #endregion
}
