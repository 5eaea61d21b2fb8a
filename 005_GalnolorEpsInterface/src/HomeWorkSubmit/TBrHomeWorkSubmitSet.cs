namespace Galnolor.EpsInterface.HomeWorkSubmit
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	///	实现HomeWorkSubmit实体集合类。
	/// </summary>
	[Serializable]
	public class TBrHomeWorkSubmitSet : TBoRecordSet<TBrHomeWorkSubmit>
	{
		/// <summary>
		///	默认构造函数。
		/// </summary>
		public TBrHomeWorkSubmitSet()
			: base()
		{
		}

		/// <summary>
		///	带有参考数据构造函数。
		/// </summary>
		/// <param name="reference">被参考的数据引用</param>
		public TBrHomeWorkSubmitSet(TBrHomeWorkSubmitSet reference) : this()
		{
			// Exit if the given refenrence is null.
			if (reference == null)
				return;

			// Copy the base's data.
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned before it is added, so the new set and the reference share
				// no records and edits to one never show in the other.
				this.Add((TBrHomeWorkSubmit)((TBrHomeWorkSubmit)reference[i]).Clone());
			}
		}

		/// <summary>
		///	构造函数。
		/// </summary>
		protected TBrHomeWorkSubmitSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 克隆方法。
		/// </summary>
		public override Object Clone()
		{
			// The copy constructor does the copying, so a clone holds its own clone of every
			// record in the same order.
			return new TBrHomeWorkSubmitSet(this);
		}
	}
}
