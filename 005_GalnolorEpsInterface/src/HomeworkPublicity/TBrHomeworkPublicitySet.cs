namespace Galnolor.EpsInterface.HomeworkPublicity
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	///	实现HomeworkPublicity实体集合类。
	/// </summary>
	[Serializable]
	public class TBrHomeworkPublicitySet : TBoRecordSet<TBrHomeworkPublicity>
	{
		/// <summary>
		///	默认构造函数。
		/// </summary>
		public TBrHomeworkPublicitySet()
			: base()
		{
		}

		/// <summary>
		///	带有参考数据构造函数。
		/// </summary>
		/// <param name="reference">被参考的数据引用</param>
		public TBrHomeworkPublicitySet(TBrHomeworkPublicitySet reference) : this()
		{
			// Exit if the given refenrence is null.
			if (reference == null)
				return;

			// Copy the base's data.
			for (int i = 0; i < reference.Count; i++)
			{
				// Each publicity record is cloned rather than shared, so changing a record in the
				// copy leaves the reference set untouched.
				this.Add((TBrHomeworkPublicity)((TBrHomeworkPublicity)reference[i]).Clone());
			}
		}

		/// <summary>
		///	构造函数。
		/// </summary>
		protected TBrHomeworkPublicitySet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 克隆方法。
		/// </summary>
		public override Object Clone()
		{
			// Cloning goes through the copy constructor, which clones every record in order.
			return new TBrHomeworkPublicitySet(this);
		}
	}
}
