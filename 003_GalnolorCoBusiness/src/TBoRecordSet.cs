using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;


namespace Galnolor.CoBusiness
{
    /// <summary>
	/// Class TBoRecordSet
	/// </summary>
    [Serializable]
    public class TBoRecordSet<T>: TBoDatumList<T> 
         where T : IBoDatum, new()
    {
        /// <summary>
		/// constructor
		/// </summary>
		public TBoRecordSet()
        {
        }
        /// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference"></param>
		public TBoRecordSet(TBoRecordSet<T> reference) : base(reference)
		{
		}
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBoRecordSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Clone goes through the copy constructor, so the result is a TBoRecordSet&lt;T&gt;; the
        /// base copy constructor decides how the items are copied.
        /// </summary>
        public override object Clone()
        {
            TBoRecordSet<T> recordSet = new TBoRecordSet<T>(this);
            return recordSet;
        }
    }
}
