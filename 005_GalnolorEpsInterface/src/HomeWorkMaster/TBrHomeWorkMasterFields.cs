using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.HomeWorkMaster
{
    /// <summary>
    /// BrHomeWorkMaster 의 해당 필드를 관리하는 Collection 입니다.
    /// </summary>
    public class TBrHomeWorkMasterFields : TBoFields<BrHomeWorkMasterField>
    {
        /// <summary>
        /// 빈 필드 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkMasterFields()
        {
        }

        /// <summary>
        /// 필드 목록으로 필드 컬렉션을 생성하는 생성자 입니다.
        /// </summary>
        public TBrHomeWorkMasterFields(params BrHomeWorkMasterField[] fields)
            : this()
        {
            // A null fields array leaves the collection empty instead of throwing; fields are
            // added in array order.
            if (fields != null)
            {
                for (int cnt = 0; cnt < fields.Length; cnt++)
                {
                    this.Add(fields[cnt]);
                }
            }
        }

        /// <summary>
        /// 복사 생성자
        /// </summary>
        public TBrHomeWorkMasterFields(TBrHomeWorkMasterFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int cnt = 0; cnt < reference.Count; cnt++)
                {
                    // Fields are added as they are, with no Clone, unlike the order collections,
                    // so copy and source share the same field values.
                    this.Add(reference[cnt]);
                }
            }
        }
        /// <summary>
        /// Serialization constructor; all state is restored by the base collection.
        /// </summary>
        protected TBrHomeWorkMasterFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 이 필드 컬렉션의 사본을 생성 합니다.
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so the new list holds the same field values as
            // this one.
            return new TBrHomeWorkMasterFields(this);
        }
    }
}
