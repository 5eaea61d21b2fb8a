/*
 * Holds one chapter record in memory: an id, a name, its own code, the codes of its root and
 * parent chapters, the code of its teaching material, an invalid flag and a sort order. String
 * values pass through TCoStringAffair.TrimString whenever they are assigned through properties,
 * while the flag and order are stored as given. Copy reads every property of a source item into
 * this item's fields. Both the copy constructor and Clone build new items through Copy, so a new
 * field must also be handled in Copy to survive cloning.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Chapter
{
    /// <summary>
    /// 章节定义!
    /// </summary> 
    public class TWbChapterItem : ICloneable
    {
        #region define private attribute

        /// <summary>
        /// 章节ID!
        /// </summary>
        private string m_strChapterId;
        /// <summary>
        /// 章节名称!
        /// </summary>
        private string m_strChapterName;
        /// <summary>
        /// 章节编码!
        /// </summary>
        private string m_strChapterCode;
        /// <summary>
        /// 根章节编码!
        /// </summary>
        private string m_strRootChapterCode;
        /// <summary>
        /// 父章节编码!
        /// </summary>
        private string m_strParentCharpterCode;
        /// <summary>
        /// 教材本编码!
        /// </summary>
        private string m_strTeachingMaterialCode;
        /// <summary>
        /// 是否失效!
        /// </summary>
        private CoBooleanType m_bIsFail;
        /// <summary>
        /// 排序序号!
        /// </summary>
        private int m_nOrder;

        #endregion

        #region define public function

        /// <summary>
        /// constructor!
        /// </summary>
        public TWbChapterItem()
        {
            // The parameterless constructor writes empty strings straight into the fields,
            // bypassing the trimming setters, and starts the flag at CoBooleanType.Unknown.
            this.m_strChapterId = "";
            this.m_strChapterName = "";
            this.m_strRootChapterCode = "";
            this.m_strChapterCode = "";
            this.m_strParentCharpterCode = "";
            this.m_strTeachingMaterialCode = "";
            this.m_bIsFail = CoBooleanType.Unknown;
            // int.MaxValue is the largest int, so when items are ordered ascending by Order, one
            // whose order was never set falls after every item with a smaller value.
            this.m_nOrder = int.MaxValue;
        }

        /// <summary>
        /// 拷贝构造函数!
        /// </summary>
        /// <param name="refer">来源item!</param>
        public TWbChapterItem(TWbChapterItem refer)
        {
            // No field is initialized before Copy runs, because Copy assigns all eight and the new
            // item mirrors refer completely. A null refer throws NullReferenceException on the
            // first property read.
            this.Copy(refer);
        }

        #endregion

        #region define attribute

        /// <summary>
        /// 章节ID!
        /// </summary>
        public string ChapterId
        {
            get
            {
                return this.m_strChapterId;
            }
            set
            {
                // Every string setter stores the result of TCoStringAffair.TrimString rather than
                // the raw value, so a getter may return something other than what was assigned.
                this.m_strChapterId = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 章节名称!
        /// </summary>
        public string ChapterName
        {
            get
            {
                return this.m_strChapterName;
            }
            set
            {
                this.m_strChapterName = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 根章节编码!
        /// </summary>
        public string RootChapterCode
        {
            get
            {
                return this.m_strRootChapterCode;
            }
            set
            {
                this.m_strRootChapterCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 章节编码!
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return this.m_strChapterCode;
            }
            set
            {
                this.m_strChapterCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 父章节编码!
        /// </summary>
        public string ParentCharpterCode
        {
            get
            {
                return this.m_strParentCharpterCode;
            }
            set
            {
                this.m_strParentCharpterCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 教材本编码!
        /// </summary>
        public string TeachingMaterialCode
        {
            get
            {
                return this.m_strTeachingMaterialCode;
            }
            set
            {
                this.m_strTeachingMaterialCode = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// 是否失效!
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return this.m_bIsFail;
            }
            set
            {
                this.m_bIsFail = value;
            }
        }
        /// <summary>
        /// 排序序号!
        /// </summary>
        public int Order
        {
            get
            {
                return this.m_nOrder;
            }
            set
            {
                this.m_nOrder = value;
            }
        }

        #endregion

        #region overide ICloneable

        /// <summary>
        /// 拷贝函数!
        /// </summary>
        /// <param name="item">来源item!</param>
        public void Copy(TWbChapterItem item)
        {
            // Reads through the source's getters but writes this object's fields directly, so the
            // strings are not passed through TrimString a second time.
            this.m_strChapterId = item.ChapterId;
            this.m_strChapterName = item.ChapterName;
            this.m_strRootChapterCode = item.RootChapterCode;
            this.m_strChapterCode = item.ChapterCode;
            this.m_strParentCharpterCode = item.ParentCharpterCode;
            this.m_strTeachingMaterialCode = item.TeachingMaterialCode;
            this.m_bIsFail = item.IsFail;
            this.m_nOrder = item.Order;
        }

        /// <summary>
        /// Returns a separate TWbChapterItem built by the copy constructor. Strings cannot be
        /// altered in place, and each setter replaces only its own object's field, so later changes
        /// to either item leave the other as it was.
        /// </summary>
        public object Clone()
        {
            return new TWbChapterItem(this);
        }

        #endregion
    }
}
