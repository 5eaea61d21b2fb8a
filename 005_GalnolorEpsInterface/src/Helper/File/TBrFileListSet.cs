/*
 * Holds TBrFileList records in a TBoRecordSet. Copying goes through the copy constructor, which
 * Clone calls, and it adds each source record's own Clone result to a new empty set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Helper.File
{
	/// <summary>
	/// 模型记录集。
	/// </summary>
	[Serializable]
	public class TBrFileListSet : TBoRecordSet<TBrFileList>
	{
		/// <summary>
		/// 空构造。
		/// </summary>
		public TBrFileListSet() : base()
		{
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		protected TBrFileListSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 拷贝构造
		/// </summary>
		/// <param name="reference">引用</param>
		public TBrFileListSet(TBrFileListSet reference) : this()
		{
			// A null source leaves the new set empty instead of throwing.
			if(reference == null)
				return;

			// Records are visited in index order, so the copy lists its clones in the source's
			// order.
			for(int i = 0; i < reference.Count; i++) 
				Add((TBrFileList)reference[i].Clone());
		}

		#region ICloneable 成员

		/// <summary>
		/// 克隆
		/// </summary>
		public override Object Clone()
		{
			return new TBrFileListSet(this);
		}

		#endregion
	}
}
