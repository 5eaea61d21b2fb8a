/*
 * Keeps TBrSchoolInfo records in a serializable set whose Clone returns a deep copy. The copy
 * constructor clones every record and adds the clones in the same order, so the two sets share no
 * record objects.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.School
{
	/// <summary>
	/// 描述：学校管理表业务记录集
	/// </summary>
	[System.Serializable]
	public class TBrSchoolInfoSet : TBoRecordSet<TBrSchoolInfo>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolInfoSet()
			: base() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">对应参考对象</param>
		public TBrSchoolInfoSet(TBrSchoolInfoSet reference) 
		{
			// Passing null produces an empty set.
			if (null == reference)
			{
				return;
			}

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrSchoolInfo)reference[i].Clone());
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
        protected TBrSchoolInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrSchoolInfoSet(this);
		}
	}
}
