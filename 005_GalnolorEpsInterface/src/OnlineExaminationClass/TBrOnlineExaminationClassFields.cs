/*
 * Keeps an ordered list of BrOnlineExaminationClassField values on top of TBoFields. The list can
 * be filled from a list of arguments, copied from another such list, or restored from serialized
 * data. Clone hands the current object to the copy constructor, so the result is a new list with
 * the same count and order.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlineExaminationClass
{
    public class TBrOnlineExaminationClassFields : TBoFields<BrOnlineExaminationClassField>
    {
        /// <summary>
        /// TBrOnlineExaminationClassFields constructor.
        /// </summary>
        public TBrOnlineExaminationClassFields()
            : base()
        {

        }

        /// <summary>
        /// TBrOnlineExaminationClassFields constructor.
        /// </summary>
        /// <param name="fields">fields are the fields.</param>
        public TBrOnlineExaminationClassFields(params BrOnlineExaminationClassField[] fields)
            : this()
        {
            // A null array leaves the list empty instead of throwing, and an empty array does the
            // same because the loop runs zero times.
            if (fields == null)
            {
                return;
            }

            // Elements are added in argument order, so passing (a, b) puts a at index 0 and b at
            // index 1.
            for (int i = 0; i < fields.Length; i++)
            {
                this.Add(fields[i]);
            }
        }

        /// <summary>
        /// TBrOnlineExaminationClassFields constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrOnlineExaminationClassFields.</param>
        public TBrOnlineExaminationClassFields(TBrOnlineExaminationClassFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }

            // Each element is added as it is, without Clone, so the two lists refer to the same
            // element values.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i]);
            }
        }



        /// <summary>
        /// Constructor TBrOnlineExaminationClassFields.
        /// </summary>
        protected TBrOnlineExaminationClassFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            return new TBrOnlineExaminationClassFields(this);
        }
    }




}
