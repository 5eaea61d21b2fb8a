/*
 * Holds a set of school info entity columns on top of TBoFields. Columns can be supplied as a
 * params array, copied from another set, or restored through the base serialization constructor.
 * Unlike the sort-key lists, the copy constructor and Clone add each element of the source as it
 * is, without cloning it. A cloned set is therefore a new collection that holds the same elements
 * in the same order.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.School
{
    /// <summary>
    /// 学校管理（sp_school_info）实体列对象集类，模块编号:2022101901
    /// </summary>
    public class TBrSchoolInfoFields : TBoFields<BrSchoolInfoField>
    {
        #region 构造函数
        /// <summary>
        ///构造学校管理（sp_school_info）实体列对象集函数。
        /// </summary>
        public TBrSchoolInfoFields()
            : base()
        {
        }

        /// <summary>以列列表实例化学校管理（sp_school_info）实体列对象集。</summary>
        /// <param name="fields">列表</param>
        public TBrSchoolInfoFields(params BrSchoolInfoField[] fields)
            : this()
        {
            // An explicit null array leaves the set in its default state, and an empty argument
            // list adds nothing.
            if (fields == null) return;
            // Columns are added in the order they were passed.
            for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
        }

        /// <summary>以参考对象实例化学校管理（sp_school_info）实体列对象集；</summary>
        /// <param name="reference">参考对象</param>
        public TBrSchoolInfoFields(TBrSchoolInfoFields reference)
            : this()
        {
            // A null reference means nothing is copied and the result is a set in its default
            // state.
            if (reference == null) return;
            // Elements are added directly without cloning, so the new collection and the reference
            // hold the same elements. Only the containers are separate.
            for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
        }

        /// <summary>以序列化信息和流上下文实例化学校管理（sp_school_info）实体列对象集。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrSchoolInfoFields(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法</summary>
        /// <returns>克隆后的对象</returns>
        public override object Clone()
        {
            // Clone relies on the copy constructor. It gives a new container that holds the same
            // columns.
            TBrSchoolInfoFields fields = new TBrSchoolInfoFields(this);
            return fields;
        }
        #endregion
    }
}
