/*
 * Holds one entry of a category dictionary: its code, name, sub-item code, root and parent
 * category codes, description, sort order and failed flag. String properties pass incoming values
 * through TCoStringAffair.TrimString before storing them, while the enum and integer properties
 * store values as given. Copy takes all eight values from another item, and both the copy
 * constructor and Clone are built on it.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.Category
{

  /// <summary>
  /// 类别项
  /// </summary>
  public class TWbCategoryItem : ICloneable
  {

    #region 字段...

    private String m_strCategoryCode;       // 类别编码
    private String m_strCategoryName;       // 类别名称
    private CoEnumerateInteger m_SubCode;        // 分项编码（描述：便于资料统计进行系统编码）
    private String m_strRootCategoryCode;   // 根类别编码（描述：根类别的类别编码）
    private String m_strParentCategoryCode; // 父类别编码（描述：向上级追溯一级类别）
    private String m_strCategoryDescribe;   // 类别说明
    private Int32 m_nSortOrder;             // 排序序号
    private CoBooleanType m_bIsFail;             // 是否失效（描述：将类别从数据字典中移除）

    #endregion

    #region 构造函数...

    public TWbCategoryItem()
    {
      m_strCategoryCode = "";
      m_strCategoryName = "";
      m_SubCode = CoEnumerateInteger.Unknown;
      m_strRootCategoryCode = "";
      m_strParentCategoryCode = "";
      m_strCategoryDescribe = "";
      // Int32.MaxValue is the default, so an item whose order is never set holds the largest
      // possible order value.
      m_nSortOrder = Int32.MaxValue;
      m_bIsFail = CoBooleanType.Unknown;
    }

    /// <summary>
    /// Skips the default initialisation and relies on Copy to set every field; refer must not be
    /// null, because Copy reads its properties.
    /// </summary>
    public TWbCategoryItem(TWbCategoryItem refer)
    {
      Copy(refer);
    }

    #endregion

    #region 属性和方法...

    /// <summary>
    /// 类别编码
    /// </summary>
    public String CategoryCode 
    {
      get { return m_strCategoryCode; }
      // The getter returns the stored value as is, so trimming happens only once, when the value
      // is assigned.
      set { m_strCategoryCode = TCoStringAffair.TrimString(value); }
    }      

    /// <summary>
    /// 类别名称
    /// </summary>
    public String CategoryName      
    {
      get { return m_strCategoryName; }
      set { m_strCategoryName = TCoStringAffair.TrimString(value); }
    }      

    /// <summary>
    /// 分项编码
    /// </summary>
    public CoEnumerateInteger SubCode       
    {
      get { return m_SubCode; }
      set { m_SubCode = value; }
    }      

    /// <summary>
    /// 根类别编码
    /// </summary>
    public String RootCategoryCode  
    {
      get { return m_strRootCategoryCode; }
      set { m_strRootCategoryCode = TCoStringAffair.TrimString(value); }
    }      

    /// <summary>
    /// 父类别编码
    /// </summary>
    public String ParentCategoryCode
    {
      get { return m_strParentCategoryCode; }
      set { m_strParentCategoryCode = TCoStringAffair.TrimString(value); }
    }      

    /// <summary>
    /// 类别说明
    /// </summary>
    public String CategoryDescribe
    {
      get { return m_strCategoryDescribe; }
      set { m_strCategoryDescribe = TCoStringAffair.TrimString(value); }
    }      

    /// <summary>
    /// 排序序号
    /// </summary>
    public Int32 SortOrder
    {
      get { return m_nSortOrder; }
      // Any Int32 is accepted here without a range check.
      set { m_nSortOrder = value; }
    }      

    /// <summary>
    /// 是否失效
    /// </summary>
    public CoBooleanType IsFail
    {
      get { return m_bIsFail; }
      set { m_bIsFail = value; }
    }      

		/// <summary>
		/// 用传入的类别项赋给此一类别项
		/// </summary>
		/// <param name="item">传入的类别项</param>
		public void Copy( TWbCategoryItem item )
		{
      // Fields are assigned directly rather than through the setters, so source values already
      // trimmed by the source's setters are taken as they are.
      m_strCategoryCode = item.CategoryCode;
      m_strCategoryName = item.CategoryName;
      m_SubCode = item.SubCode;
      m_strRootCategoryCode = item.RootCategoryCode;
      m_strParentCategoryCode = item.ParentCategoryCode;
      m_strCategoryDescribe = item.CategoryDescribe;
      m_nSortOrder = item.SortOrder;
      m_bIsFail = item.IsFail;
		}

		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>复制的对象</returns>
		public Object Clone( ) 
		{
			// The result is typed Object to satisfy ICloneable, so callers must cast it back to
			// TWbCategoryItem.
			return new TWbCategoryItem( this );
		}

    #endregion
  }
}
