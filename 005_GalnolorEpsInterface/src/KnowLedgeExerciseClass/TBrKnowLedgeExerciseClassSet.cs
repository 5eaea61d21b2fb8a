/*
 * Holds a run of knowledge-exercise-class records and copies it record by record. The copy
 * constructor adds a Clone of each record, and Clone goes through that constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
	/// <summary>
	/// 知识点练习课实例结果记录集TBrKnowLedgeExerciseClassSet是知识点练习课实例记录集对象，
	/// 主要用于存储连续多条的知识点练习课实例记录。它继承自TBoRecordSet类。
	/// </summary>
	[Serializable()]
	public class TBrKnowLedgeExerciseClassSet : TBoRecordSet <TBrKnowLedgeExerciseClass>
	{
		/// <summary>
		/// 默认构建函数
		/// </summary>
		public TBrKnowLedgeExerciseClassSet() : base()
		{

		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		public TBrKnowLedgeExerciseClassSet(TBrKnowLedgeExerciseClassSet reference) : base()
		{
			// A null source returns right after base(), leaving an empty set.
			if (null == reference) return;
			
			for (int index = 0; index < reference.Count; index++)
			{
				// Clone returns Object, so the cast restores the record type that Add takes.
				// Records keep their source index order.
				this.Add((TBrKnowLedgeExerciseClass)reference[index].Clone());
			}
		}

		/// <summary>
		/// 二进制格式序列化构造函数
		/// </summary>
		protected TBrKnowLedgeExerciseClassSet( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			// 由于任何知识点练习课实例结果记录集类的成员都没有添加处理，因此无需反序列化处理。
		}

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>如果执行成功，则返回克隆后的知识点练习课实例结果记录集对象，否则返回null</returns>
		public override Object Clone()
		{
			return new TBrKnowLedgeExerciseClassSet( this );
		}
	}
}
