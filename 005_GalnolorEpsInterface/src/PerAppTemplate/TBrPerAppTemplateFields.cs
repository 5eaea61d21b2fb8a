/*
 * Keeps an ordered list of BrPerAppTemplateField values over TBoFields. The list is filled from
 * arguments, from another such list, or from serialized data. Clone builds its result through the
 * copy constructor, so the copy keeps the same elements in the same order inside a new list
 * object.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppTemplate
{
    public class TBrPerAppTemplateFields : TBoFields<BrPerAppTemplateField>
    {
        /// <summary>
        /// TBrPerAppTemplateFields constructor.
        /// </summary>
        public TBrPerAppTemplateFields()
            : base()
        {

        }

        /// <summary>
        /// TBrPerAppTemplateFields constructor.
        /// </summary>
        /// <param name="fields">fields are the fields.</param>
        public TBrPerAppTemplateFields(params BrPerAppTemplateField[] fields)
            : this()
        {
            // Passing null gives an empty list instead of an exception.
            if (fields == null)
            {
                return;
            }

            // The order of the arguments is kept, so the first argument becomes element 0.
            for (int i = 0; i < fields.Length; i++)
            {
                this.Add(fields[i]);
            }
        }

        /// <summary>
        /// TBrPerAppTemplateFields constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrPerAppTemplateFields.</param>
        public TBrPerAppTemplateFields(TBrPerAppTemplateFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }

            // Elements are copied by plain Add, not cloned, so source and copy hold the same
            // element values.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i]);
            }
        }



        /// <summary>
        /// Constructor TBrPerAppTemplateFields.
        /// </summary>
        protected TBrPerAppTemplateFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // Only the list object is new; its elements are the ones already held here.
            return new TBrPerAppTemplateFields(this);
        }
    }




}
