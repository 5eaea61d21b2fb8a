/*
 * Serializable record set of TWbQuestionInfoWrapper items whose copy constructor and Clone copy
 * the set by cloning each item.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.IndustryWrapper.Question
{
	/// <summary>
	/// 疑难解答信息集
	/// </summary>
	[Serializable]
	public class TWbQuestionInfoWrapperSet : TBoRecordSet<TWbQuestionInfoWrapper>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbQuestionInfoWrapperSet()
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TWbQuestionInfoWrapperSet(TWbQuestionInfoWrapperSet reference)
		{
			// A null reference yields an empty set.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each item is cloned, so the new set holds none of the source's item objects.
				Add((TWbQuestionInfoWrapper)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		protected TWbQuestionInfoWrapperSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region ICoExchangeable 成员

		/// <summary>
		/// 克隆对象
		/// </summary>
		public override object Clone()
		{
			// Goes through the copy constructor, so it gets the same per-item cloning.
			return new TWbQuestionInfoWrapperSet(this);
		}

		#endregion
	}
}
