/*
 * Holds a serializable list of TBrPlacementStudentImport records; the copy constructor fills a new
 * set with a clone of each source record, and Clone reuses that constructor.
 */
using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
	/// <summary>
	/// 配位学生导入信息记录集
	/// </summary>
	[Serializable()]
	public class TBrPlacementStudentImportSet : TBoRecordSet<TBrPlacementStudentImport>
	{
		/// <summary>
		/// 创建配位学生导入信息记录集
		/// </summary>
		public TBrPlacementStudentImportSet() : base()
		{
		}

		/// <summary>
		/// 创建配位学生导入信息记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrPlacementStudentImportSet(TBrPlacementStudentImportSet reference)
		{
			// A null reference leaves the new set empty instead of throwing.
			if (reference == null)
			{
				return;
			}

			for (int i = 0;i < reference.Count;i++)
			{
				// Records are added in source order, so an index in the copy matches the same
				// index in the source.
				Add((TBrPlacementStudentImport)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPlacementStudentImportSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// A clone of an empty set comes back empty.
			return new TBrPlacementStudentImportSet(this);
		}
	}
}
