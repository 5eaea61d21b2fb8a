/*
 * Provides two collections for knowledge exercise plans: a serializable record set of
 * TBrKnowLedgeExercisePlan, and a list of BrKnowLedgeExercisePlanField values on TBoFields. The
 * record set copies a source by cloning every record, while the field list copies its entries as
 * they are, without cloning. Each Clone override builds its result through the matching copy
 * constructor.
 */
#define CODEMETER
#region Using Directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.KnowLedgeExercisePlan
{
    #region TBrKnowLedgeExercisePlanSet

    /// <summary>
    /// タイトル : 知识点练习方案 TBrKnowLedgeExercisePlanSet
    /// </summary>
    [Serializable]
    public class TBrKnowLedgeExercisePlanSet : TBoRecordSet<TBrKnowLedgeExercisePlan>
    {

        #region methods

        public TBrKnowLedgeExercisePlanSet()
        {
        }

        public TBrKnowLedgeExercisePlanSet(TBrKnowLedgeExercisePlanSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                Add((TBrKnowLedgeExercisePlan)reference[i].Clone());
            }
        }

        protected TBrKnowLedgeExercisePlanSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrKnowLedgeExercisePlanSet(this);
        }

        #endregion
    }

    #endregion

    #region TBrKnowLedgeExercisePlanFields

    /// <summary>
    /// Field list filled from a params array or from another list; a null argument to either
    /// constructor leaves it empty.
    /// </summary>
    public class TBrKnowLedgeExercisePlanFields : TBoFields<BrKnowLedgeExercisePlanField>
    {
        public TBrKnowLedgeExercisePlanFields()
        {
        }

        public TBrKnowLedgeExercisePlanFields(params BrKnowLedgeExercisePlanField[] fields)
            : this()
        {
            if (fields == null) return;

            for (int i = 0; i < fields.Length; ++i)
                base.Add(fields[i]);
        }

        public TBrKnowLedgeExercisePlanFields(TBrKnowLedgeExercisePlanFields reference)
            : this()
        {
            if (reference == null) return;

            // Entries are added directly, not cloned, so both lists share the same field values,
            // and the same objects if the field type is a reference type.
            for (int i = 0; i < reference.Count; ++i)
                base.Add(reference[i]);
        }

        protected TBrKnowLedgeExercisePlanFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrKnowLedgeExercisePlanFields(this);
        }
    }

    #endregion
}
