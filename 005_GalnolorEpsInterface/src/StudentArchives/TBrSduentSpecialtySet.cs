/*
 * Holds a serializable list of TBrSduentSpecialty records and copies it element by element; Clone
 * simply builds a new set from the current one through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentArchives
{
	[System.Serializable]
	public class TBrSduentSpecialtySet : TBoRecordSet<TBrSduentSpecialty>
	{
		public TBrSduentSpecialtySet()
			: base()
		{
		}

		public TBrSduentSpecialtySet(TBrSduentSpecialtySet reference): this()
		{
			// A null reference gives an empty set rather than an exception.
			if ( reference == null ) return;

			for ( int i = 0; i < reference.Count; i++ )
			{
				// Each element goes through its own Clone, and the result is cast back to
				// TBrSduentSpecialty; an element that is not that type throws
				// InvalidCastException.
				this.Add((TBrSduentSpecialty) ((TCoExchangeable) reference[i]).Clone());
			}
		}


		protected TBrSduentSpecialtySet(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		#region TCoCommon成员
		/// <summary>
		/// 克隆一个新对象,已克隆对象和原对象内容相同,但两个对象没有关联性.
		/// </summary>
		/// <returns>克隆后所得到的新对象</returns>
		public override object Clone()
		{
			return new TBrSduentSpecialtySet ( this );
		}
		#endregion
		
	}
}
