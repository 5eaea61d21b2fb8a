/*
 * Holds TBrGrade records in a serializable TBoRecordSet, and Clone yields a deep copy by running
 * the copying constructor, which clones each record in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Grade
{
	/// <summary>
	/// ³É¼¨ ¼¯ºÏ
	/// </summary>
	[System.Serializable]
	public class TBrGradeSet : TBoRecordSet<TBrGrade>
	{
		public TBrGradeSet()
		{
		}


		public TBrGradeSet( TBrGradeSet reference )
		{
			// A null reference yields an empty set.
			if( reference == null ) return;

			for (int i=0; i<reference.Count; i++ ) 
			{
				// Each record is cloned and cast back to TBrGrade, so edits to the copy's records
				// leave the source untouched.
				Add(((TBrGrade)(reference[i].Clone())));
			}
		}


		#region SerializationInfo

		/// <summary>
		/// ¸´ÖÆ¹¹Ôìº¯Êý
		/// </summary>
		/// <param name="info">¿ÉÐòÁÐ»¯¶ÔÏó</param>
		protected TBrGradeSet( SerializationInfo info, StreamingContext context )
			: base( info,context )
		{
		}


		#endregion
		
		#region members of TBrGrade


		/// <summary>
		/// clone the set
		/// </summary>
		/// <returns>the cloned set</returns>
		public override object Clone()
		{
			return new TBrGradeSet( this );
		}


		#endregion
	}
}
