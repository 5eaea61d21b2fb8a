namespace Galnolor.EpsInterface.ExamSchool
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrExamSchoolSet
    /// </summary>
    [Serializable]
    public class TBrExamSchoolSet : TBoRecordSet<TBrExamSchool>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrExamSchoolSet()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrExamSchoolSet(TBrExamSchoolSet reference)
        {
            // The base constructor without parameters runs implicitly, so a null reference returns
            // an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Records are cloned one by one in order, so the new set owns independent copies.
                this.Add((TBrExamSchool)reference[i].Clone());
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamSchoolSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Deep copy through the copy constructor.
            return new TBrExamSchoolSet(this);
        }
    }
}
