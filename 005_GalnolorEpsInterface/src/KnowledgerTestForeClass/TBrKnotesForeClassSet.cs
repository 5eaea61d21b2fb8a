/*
 * Keeps a serializable set of TBrKnotesForeClass records on TBoRecordSet, with a copy constructor
 * that clones each record of a non-null source and a Clone override that returns a new set built
 * by it.
 */
#define CODEMETER
#region Using Directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
#endregion

namespace Galnolor.EpsInterface.KnowledgerTestForeClass
{
    #region TBrKnotesForeClassSet

    /// <summary>
    /// タイトル : 知识点课时推荐 TBrKnotesForeClassSet
    /// </summary>
    [Serializable]
    public class TBrKnotesForeClassSet : TBoRecordSet<TBrKnotesForeClass>
    {

        #region methods 

        public TBrKnotesForeClassSet()
        {
        }

        public TBrKnotesForeClassSet(TBrKnotesForeClassSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                // The cast assumes each record's Clone returns a TBrKnotesForeClass; any other
                // type throws InvalidCastException.
                Add((TBrKnotesForeClass)reference[i].Clone());
            }
        }

        protected TBrKnotesForeClassSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public override object Clone()
        {
            return new TBrKnotesForeClassSet(this);
        }

        #endregion

    }

    #endregion
}
