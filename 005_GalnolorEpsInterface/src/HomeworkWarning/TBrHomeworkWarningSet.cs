/*
 * Holds TBrHomeworkWarning records in a serializable TBoRecordSet. Clone returns a new set built
 * by the copying constructor, which clones each record so the two sets share no record objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeworkWarning
{
	/// <summary>
	/// ×÷ÒµÔ¤¾¯ ¼¯ºÏ
	/// </summary>
	[Serializable]
	public class TBrHomeworkWarningSet : TBoRecordSet<TBrHomeworkWarning>
	{
		public TBrHomeworkWarningSet()
		{
		}


		public TBrHomeworkWarningSet( TBrHomeworkWarningSet reference )
		{
			// A null reference yields an empty set.
			if( reference == null ) return;

			for (int i=0; i<reference.Count; i++ ) 
			{
				// The cast assumes each record's Clone returns a TBrHomeworkWarning.
				Add(((TBrHomeworkWarning)(reference[i].Clone())));
			}
		}


		#region SerializationInfo

		/// <summary>
		/// ¸´ÖÆ¹¹Ôìº¯Êý
		/// </summary>
		/// <param name="info">¿ÉÐòÁÐ»¯¶ÔÏó</param>
		protected TBrHomeworkWarningSet( SerializationInfo info, StreamingContext context )
			: base( info,context )
		{
		}


		#endregion


		#region members of TBrHomeworkWarning


		/// <summary>
		/// clone the set
		/// </summary>
		/// <returns>the cloned set</returns>
		public override object Clone()
		{
			return new TBrHomeworkWarningSet( this );
		}


		#endregion
	}
}
