/*
 * Holds TBrStudyMember records and deep-copies them: Clone runs the copy constructor, which clones
 * every element through TCoExchangeable and casts it back.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.StudyMember
{
    [Serializable]
    public class TBrStudyMemberSet : TBoRecordSet<TBrStudyMember>
    {
        public TBrStudyMemberSet()
        {
        }

        public TBrStudyMemberSet(TBrStudyMemberSet reference)
        {
            if (reference == null)
                return;

            // Elements are cloned rather than shared, so editing the copy's records leaves the
            // source untouched; a null source gives an empty set.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrStudyMember)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 序列化反序列化的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrStudyMemberSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrStudyMemberSet(this);
        }
    }
} 
