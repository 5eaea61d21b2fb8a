/*
 * Holds TBrUserLogInfo records in a TBoRecordSet, and copies it deeply. The copy constructor,
 * which Clone also uses, clones every record, so the new set owns its own record objects.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.Helper.Log
{
	/// <summary>
	/// 记录集合
	/// </summary>
	[Serializable]
	public class TBrUserLogInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrUserLogInfo>
	{
		#region 公共方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrUserLogInfoSet()
		{

		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">源集合</param>
		public TBrUserLogInfoSet(TBrUserLogInfoSet reference)
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null)
			{
				return;
			}

			for (int iIndex = 0; iIndex < reference.Count; iIndex++)
			{
				// Each record's Clone result is cast back to TBrUserLogInfo, and a different type
				// would throw InvalidCastException.
				Add((TBrUserLogInfo)reference[iIndex].Clone());
			}
		}
		#endregion

		#region 序列化构造
		/// <summary>
		/// 序列化构造
		/// </summary>
		protected TBrUserLogInfoSet(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}
		#endregion

		#region ICloneable 成员
		/// <summary>
		/// 克隆一个新集合
		/// </summary>
		/// <returns>克隆的新集合</returns>
		public override object Clone()
		{
			return new TBrUserLogInfoSet(this);
		}
		#endregion
	}
}
