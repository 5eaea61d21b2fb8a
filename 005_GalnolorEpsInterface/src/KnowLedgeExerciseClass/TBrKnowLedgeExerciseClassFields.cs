/*
 * Keeps an ordered list of knowledge-exercise-class field selections. It can be built empty, from
 * a params array, from another list or from serialized data, and Clone builds a new list through
 * the copy constructor. Both filling constructors walk their source by index and pass each element
 * to base.Add, so the new list keeps the source's order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
	/// <summary>
	/// 知识点练习课实例字段设置组TBrKnowLedgeExerciseClassFields是知识点练习课实例字段设置组类，它用以顺序保存多标知识点练习课实例字段，
	/// 适用于一般的记录查找和更新操作。
	/// 它直接继承自TBoFields泛型类。
	/// </summary>
	public class TBrKnowLedgeExerciseClassFields : TBoFields <BrKnowLedgeExerciseClassField>
	{
		/// <summary>
		/// 默认缺省构建函数
		/// </summary>
		public TBrKnowLedgeExerciseClassFields() : base()
		{

		}

		/// <summary>
		/// List数量可变参构建函数
		/// </summary>
		public TBrKnowLedgeExerciseClassFields(params BrKnowLedgeExerciseClassField[] fields) : this()
		{
			// A null array adds nothing, and a call with no arguments passes an empty array, which
			// also adds nothing.
			if (null != fields)
			{
				for (int index = 0; index < fields.Length; index++) base.Add(fields[index]);
			}
		}

		/// <summary>
		/// 拷贝构建函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrKnowLedgeExerciseClassFields(TBrKnowLedgeExerciseClassFields reference) : this()
		{
			if (null != reference)
			{
				for (int index = 0; index < reference.Count; index++) base.Add(reference[index]);
			}
		}

		/// <summary>
		/// 序列化构建函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">环境上下文</param>
		protected TBrKnowLedgeExerciseClassFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override Object Clone()
		{
			return new TBrKnowLedgeExerciseClassFields(this);
		}
	}
}
