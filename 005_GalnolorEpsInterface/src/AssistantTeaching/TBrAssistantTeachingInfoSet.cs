/*
 * Holds TBrAssistantTeachingInfo records in a TBoRecordSet and adds copying. The copy constructor
 * fills the new set with a clone of each record, and Clone reuses it.
 */
namespace  Galnolor.EpsInterface.AssistantTeaching{
	//====================================================================
	// 功能说明：司法班课程-课堂辅导记录集类
	//====================================================================

	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	/// TBrAssistantTeachingInfoSet 课堂辅导记录集
	/// </summary>
	[System.Serializable]
	public class TBrAssistantTeachingInfoSet : TBoRecordSet<TBrAssistantTeachingInfo>
	{
			
        /// <summary>
        /// Construct 构造函数
        /// </summary>
        public TBrAssistantTeachingInfoSet() : base() {}

        /// <summary>
        /// 参照拷贝构造函数
        /// </summary>
        public TBrAssistantTeachingInfoSet(TBrAssistantTeachingInfoSet reference) :this()
        {
            if (reference == null) return;
            // Each record's Clone result is cast back and added, so the new set holds the clones
            // rather than the original records; a null reference gives an empty set.
            for (int c = 0; c < reference.Count; c++)
            {
                this.Add((TBrAssistantTeachingInfo)reference[c].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssistantTeachingInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆后的新对象</returns>
        public override object Clone()
        {
            return new TBrAssistantTeachingInfoSet(this);
        }
    }
}
