/*
 * Holds a serializable collection of TBrIndexInformation records on top of TBoRecordSet, adding an
 * empty constructor, a copy constructor that clones each element, a deserialization constructor,
 * and a Clone override that goes through the copy constructor.
 */
#region Using Directives

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness; 

#endregion

namespace Galnolor.EpsInterface.IndexInformation
{
    #region TBrIndexInformationSet

    /// <summary>
    /// タイトル : 知识点索引信息 TBrIndexInformationSet
    /// </summary>
    [System.Serializable]
    public class TBrIndexInformationSet : TBoRecordSet<TBrIndexInformation>
    {
        #region methods

        public TBrIndexInformationSet()
        {
        }

        public TBrIndexInformationSet(TBrIndexInformationSet reference)
        {
            // A null source yields an empty set instead of throwing.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                Add((TBrIndexInformation)reference[i].Clone());
            }
        }

        protected TBrIndexInformationSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrIndexInformationSet(this);
        }

        #endregion
    }

    #endregion
}
