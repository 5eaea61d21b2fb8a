using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingResourceInfo
{
	/// <summary>
	/// 教学资源信息数据集. 
	/// </summary>
	[Serializable]
	public class TBrTeachingResourceInfoSet : TBoRecordSet<TBrTeachingResourceInfo>
	{
		/// <summary>
		/// The Default Constructor. 
		/// </summary>
		public TBrTeachingResourceInfoSet()
			: base()
		{
		}

		/// <summary>
		/// The Copy Constructor. 
		/// </summary>
		/// <param name="reference"></param>
		public TBrTeachingResourceInfoSet(TBrTeachingResourceInfoSet reference)
		{
			// A null reference yields an empty set.
			if(reference == null) return;
			for(int i=0;i<reference.Count;i++)
			{
				// Adds each record's Clone() result, not the record; a record that isn't
				// TCoExchangeable, or whose clone isn't TBrTeachingResourceInfo, throws
				// InvalidCastException.
				this.Add((TBrTeachingResourceInfo)((TCoExchangeable)reference[i]).Clone());
			}
		}
		/// <summary>
		/// Deserialization constructor for a TBrTeachingResourceInfoSet object.
		/// </summary>
		/// <param name="info">The SerializationInfo offered by the CLR.</param>
		/// <param name="context">The StreamingContext offered by the CLR.</param>
		protected TBrTeachingResourceInfoSet(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}

		/// <summary>
		/// Clone the TBrTeachingResourceInfoSet. 
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Uses the copy constructor, so every record is cloned too.
			return new TBrTeachingResourceInfoSet(this);
		}

	}
}
