/*
 * Holds a list of BrContestVoteField values in a TBoFields. It can be built empty, from a params
 * array, by copying another list, or by the base class from serialized data, and Clone goes
 * through the copy constructor.
 */
namespace Galnolor.EpsInterface.ContestVote {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

    /// <summary>
    /// 竞赛作品投票字段集
    /// </summary>
    public class TBrContestVoteFields : TBoFields<BrContestVoteField> {
        public TBrContestVoteFields() {
        }

        /// <summary>
        /// 按传入参数<paramref name="fields"/>构造竞赛作品投票字段集
        /// </summary>
        /// <param name="fields">一组竞赛作品投票字段</param>
        public TBrContestVoteFields(params BrContestVoteField[] fields) : this() {
            // Calling with no arguments passes an empty array, not null; an explicit null leaves
            // the list empty. Otherwise each field is added in array order.
            if(fields != null) {
                for(int i = 0; i < fields.Length; i++) Add(fields[i]);
            }
        }

        /// <summary>
        /// 按照传入的参数复制一个竞赛作品投票字段集
        /// </summary>
        /// <param name="reference">参考对象，若不为NULL用它来初始化本对象</param>
        public TBrContestVoteFields(TBrContestVoteFields reference) : this() {
            if(reference != null) {
                for(int i = 0; i < reference.Count; i++) {
                    // Unlike the order and record sets, entries are passed to Add as they are,
                    // with no Clone call. Copying goes by index from 0 to Count - 1, so the copy
                    // keeps the source's order.
                    Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">反序列化到哪个<see cref="SerializationInfo"/>对象</param>
        /// <param name="context">反序列化的上下文</param>
        protected TBrContestVoteFields(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        /// <summary>
        /// 克隆自己
        /// </summary>
        /// <returns>克隆到的对象</returns>
        public override object Clone() {
            return new TBrContestVoteFields(this);
        }
    }
}
