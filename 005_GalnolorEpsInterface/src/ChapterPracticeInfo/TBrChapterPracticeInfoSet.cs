/*
 * Holds TBrChapterPracticeInfo records in a TBoRecordSet and adds copying. The copy constructor
 * builds the new set from a clone of each record in order, and Clone reuses that constructor.
 */
namespace  Galnolor.EpsInterface.ChapterPracticeInfo{
	//====================================================================
	// 功能说明：司法鉴定-章节练习记录集类
	//====================================================================

	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	/// TBrChapterPracticeInfoSet 章节练习记录集
	/// </summary>
	[global::System.Serializable]
	public class TBrChapterPracticeInfoSet : TBoRecordSet<TBrChapterPracticeInfo>
	{
			
        /// <summary>
        /// Construct 构造函数
        /// </summary>
        public TBrChapterPracticeInfoSet() : base() {}

        /// <summary>
        /// 参照拷贝构造函数
        /// </summary>
        public TBrChapterPracticeInfoSet(TBrChapterPracticeInfoSet reference) :this()
        {
            if (reference == null) return;
            // Each record's Clone result is cast back and added, so the two sets hold separate
            // record objects; a null reference gives an empty set.
            for (int c = 0; c < reference.Count; c++)
            {
                this.Add((TBrChapterPracticeInfo)reference[c].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrChapterPracticeInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆后的新对象</returns>
        public override object Clone()
        {
            return new TBrChapterPracticeInfoSet(this);
        }
    }
}
