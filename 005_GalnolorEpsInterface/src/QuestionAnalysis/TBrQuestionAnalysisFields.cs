/*
 * Keeps an ordered list of BrQuestionAnalysisField values over TBoFields. The list is filled from
 * arguments, from another such list, or from serialized data. Clone calls the copy constructor, so
 * its result is a new list holding the same elements in the same order.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionAnalysis
{
    public class TBrQuestionAnalysisFields : TBoFields<BrQuestionAnalysisField>
    {
        /// <summary>
        /// TBrQuestionAnalysisFields constructor.
        /// </summary>
        public TBrQuestionAnalysisFields()
            : base()
        {

        }

        /// <summary>
        /// TBrQuestionAnalysisFields constructor.
        /// </summary>
        /// <param name="fields">fields are the fields.</param>
        public TBrQuestionAnalysisFields(params BrQuestionAnalysisField[] fields)
            : this()
        {
            // A null array is treated like no arguments and leaves the list empty.
            if (fields == null)
            {
                return;
            }

            // Arguments are appended in order, so passing (x, y, z) gives a list with a Count of 3
            // in that sequence.
            for (int i = 0; i < fields.Length; i++)
            {
                this.Add(fields[i]);
            }
        }

        /// <summary>
        /// TBrQuestionAnalysisFields constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrQuestionAnalysisFields.</param>
        public TBrQuestionAnalysisFields(TBrQuestionAnalysisFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }

            // Elements go across by plain Add without Clone, so both lists hold the same element
            // values.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i]);
            }
        }



        /// <summary>
        /// Constructor TBrQuestionAnalysisFields.
        /// </summary>
        protected TBrQuestionAnalysisFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // A new list object is returned, while its elements are shared with this one.
            return new TBrQuestionAnalysisFields(this);
        }
    }




}
