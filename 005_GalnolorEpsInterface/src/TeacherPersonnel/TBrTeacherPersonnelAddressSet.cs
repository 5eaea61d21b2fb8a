/*
 * Holds a collection of changed mailing address records for teaching staff,
 * TBrTeacherPersonnelAddress items, in the generic TBoRecordSet base, and is marked Serializable.
 * The copy constructor clones each record, and Clone goes through it.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>教职工个人档案业务数据记录集：教职工个人档案-变动通讯地址集合。</summary>
    [System.Serializable]
    public class TBrTeacherPersonnelAddressSet : TBoRecordSet<TBrTeacherPersonnelAddress>
    {
        /// <summary>默认构造函数</summary>
        public TBrTeacherPersonnelAddressSet()
        {
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTeacherPersonnelAddressSet(TBrTeacherPersonnelAddressSet reference)
        {
            // A null reference returns early and leaves an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each address record is cloned and cast before it is added, in index order, so
                // the copy holds the clones and not the original objects.
                this.Add((TBrTeacherPersonnelAddress)reference[i].Clone());
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTeacherPersonnelAddressSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Clone routes through the copy constructor above.
            return new TBrTeacherPersonnelAddressSet(this);
        }
    }
}
