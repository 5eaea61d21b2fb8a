using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingHomework
{
	/// <summary>
	/// 教学作业数据集. 
	/// </summary>
	[Serializable]
	public class TBrTeachingHomeworkSet : TBoRecordSet<TBrTeachingHomework>
	{
		/// <summary>
		/// The Default Constructor. 
		/// </summary>
		public TBrTeachingHomeworkSet()
			: base()
		{
		}

		/// <summary>
		/// The Copy Constructor. 
		/// </summary>
		/// <param name="reference"></param>
		public TBrTeachingHomeworkSet(TBrTeachingHomeworkSet reference)
		{
			// Null gives an empty set rather than an exception.
			if(reference == null) return;
			for(int i=0;i<reference.Count;i++)
			{
				// Adds each record's Clone() result in index order; a record that isn't
				// TCoExchangeable, or whose clone isn't TBrTeachingHomework, throws
				// InvalidCastException.
				this.Add((TBrTeachingHomework)((TCoExchangeable)reference[i]).Clone());
			}
		}
		/// <summary>
		/// Deserialization constructor for a TBrTeachingHomeworkSet object.
		/// </summary>
		/// <param name="info">The SerializationInfo offered by the CLR.</param>
		/// <param name="context">The StreamingContext offered by the CLR.</param>
		protected TBrTeachingHomeworkSet(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		/// <summary>
		/// Clone the TBrTeachingHomeworkSet. 
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clones every record through the copy constructor.
			return new TBrTeachingHomeworkSet(this);
		}

	}
}
