using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.GradeGroupMember
{
    /// <summary>
    /// GradeGroupMemberOrder business object.
    /// </summary>
    public class TBrGradeGroupMemberOrder : TBoFieldOrder<BrGradeGroupMemberField>
    {
        #region Constructor

        /// <summary>
        /// Constructs an instance of the TBrGradeGroupMemberOrder class.
        /// </summary>
        public TBrGradeGroupMemberOrder()
        {
        }

        /// <summary>
        /// Constructs an instance of the TBrGradeGroupMemberOrder class.
        /// </summary>
        /// <param name="field">The field to sort.</param>
        /// <param name="order">The sort order.</param>
        public TBrGradeGroupMemberOrder(BrGradeGroupMemberField field, BoOrderEnum order)
        {
            // Assigns through the base properties so the sort field and direction are held where
            // the base class serializes them.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Constructs an instance of the TBrGradeGroupMemberOrder class.
        /// </summary>
        /// <param name="reference">A TBrGradeGroupMemberOrder instance.</param>
        public TBrGradeGroupMemberOrder(TBrGradeGroupMemberOrder reference)
            : this()
        {
            // A null reference leaves the instance as the parameterless constructor made it
            // instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        #endregion

        #region Serialization Constructor

        /// <summary>
        /// This constructor is reserved by the formatter.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        protected TBrGradeGroupMemberOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a clone of this object.
        /// </summary>
        /// <returns>A cloned object.</returns>
        public override object Clone()
        {
            // Clone copies only OrderField and OrderType; any other state the base class holds is
            // not carried over.
            return new TBrGradeGroupMemberOrder(this);
        }

        #endregion

    }
}
