/*
 * Keeps a list of user-group-member field values on top of TBoFields. The list can be built empty,
 * from a params list, by copying another list, or by deserialization. Copying adds the source's
 * values one by one in index order, and Clone returns a new list built that way.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.Group
{
    /// <summary>
    /// 用户组成员字段集合
    /// </summary>
    public class TBrUserGroupMemberFields : TBoFields<BrUserGroupMemberField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserGroupMemberFields()
        {
        }


        /// <summary>
        /// 构造函数并初始化字段列表
        /// </summary>
        /// <param name="fields">字段列表</param>
        public TBrUserGroupMemberFields(params BrUserGroupMemberField[] fields)
            : this()
        {
            // A null array leaves the list empty. Otherwise every element is handed to Add in
            // order, duplicates included.
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; ++index)
                    Add(fields[index]);
            }
        }


        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被拷贝对象引用</param>
        public TBrUserGroupMemberFields(TBrUserGroupMemberFields reference)
            : this()
        {
            if (reference != null)
            {
                // Field values are added as they are rather than cloned, keeping the source's
                // index order.
                for (int index = 0; index < reference.Count; ++index)
                    Add(reference[index]);
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 特殊的构造函数，用在反序列时自动调用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrUserGroupMemberFields(System.Runtime.Serialization.SerializationInfo info,
                                 System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>克隆结果</returns>
        public override object Clone()
        {
            // Returns a new collection that the copy constructor fills with this list's values in
            // the same order.
            return new TBrUserGroupMemberFields(this);
        }
    }
}
