using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AccessUser
{	/// <summary>
	/// TAccessUserInfo记录集
	/// </summary>
	[System.Serializable]
	public class TBrAccessUserInfoSet : TBoRecordSet<TBrAccessUserInfo>
	{
		/// <summary>
		/// 初始化
		/// </summary>
		public TBrAccessUserInfoSet()
		{
		}

		/// <summary>
		/// 定制克隆
		/// </summary>
		/// <param name="reference"></param>
		public TBrAccessUserInfoSet(TBrAccessUserInfoSet reference)
		{
			// A null reference yields an empty set instead of throwing.
			if (null == reference) return;

			for (int i=0;i<reference.Count;i++)
			{
				// Each record is cloned so the copy and the source share no record objects; the
				// cast assumes Clone returns the same record type.
				this.Add((TBrAccessUserInfo)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrAccessUserInfoSet(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone delegates to the copy constructor, so it is a deep copy of the records.
			return new TBrAccessUserInfoSet(this);
		}
	}
}
