/*
 * Holds an ordered list of sort keys for chapter-practice wrong-answer queries, built on
 * TBoFieldOrders. The params constructor adds the given order objects themselves, while the copy
 * constructor, and Clone through it, adds a clone of each entry so the new list has its own order
 * objects.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ChapterPracticeWrong
{
    /// <summary>
    ///功能说明：司法鉴定-章节练习错题排序类
    /// </summary>
    public class TBrChapterPracticeWrongOrders : TBoFieldOrders<BrChapterPracticeWrongField, TBrChapterPracticeWrongOrder>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrChapterPracticeWrongOrders()
			: base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrChapterPracticeWrongOrders(params TBrChapterPracticeWrongOrder[] orders)
			: this()
		{
			// A null array, or a call with no arguments, leaves the list empty.
			if (orders != null)
			{
				for (int c = 0; c < orders.Length; c++) this.Add(orders[c]);
			}
		}

		/// <summary>
		/// 参照拷贝，实际为深度复制
		/// </summary>
		public TBrChapterPracticeWrongOrders(TBrChapterPracticeWrongOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int c = 0; c < reference.Count; c++) this.Add(reference[c].Clone() as TBrChapterPracticeWrongOrder);
			}
		}

		public TBrChapterPracticeWrongOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
        public override object Clone()
        {
			return new TBrChapterPracticeWrongOrders(this);
		}
    }
}
