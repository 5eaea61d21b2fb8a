using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseClassList
{
	/// <summary>
	/// TBrCourseClassListSet is the BrCourseClassList record set. 
	/// </summary>
	[Serializable]
	public class TBrCourseClassListSet : TBoRecordSet<TBrCourseClassList>
	{
		#region Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrCourseClassListSet() : base()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source set</param>
		public TBrCourseClassListSet(TBrCourseClassListSet reference) : this()
		{
            // A null source leaves this set empty instead of throwing, so callers can copy an
            // optional set without a check.
            if (reference==null) return;
			for (int i=0; i < reference.Count; ++i)
			{
				// Each record is cloned through TCoExchangeable, so the new set shares no record
				// objects with the source and edits to one do not show in the other.
				this.Add((TBrCourseClassList)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrCourseClassListSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor
		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrCourseClassListSet</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so it is a deep copy at the record level.
			return new TBrCourseClassListSet(this);
		}

	}  // TBrCourseClassListSet

} // Namespace
