/*
 * Holds one item used when statistics are grouped: a code and name, three enumerated
 * classifications, a qualifying flag, a sort number, an update time and a list of links. Code and
 * name pass through TCoStringAffair.TrimString when set by property. The copy constructor and
 * Clone both go through Copy, so every copy gets its own links list.
 */
using System;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Teacher
{
	/// <summary>
	/// 以组为统计时的归类项
	/// </summary>
	public class TWbRankItem : ICloneable
	{
		#region 私有变量
		private String m_strRankCode;		// 评分组的编码
		private CoEnumerateInteger m_RankFlag;	// 评分组标志（不区分小组赛、26强赛之类）
		private CoEnumerateInteger m_RankType;	// 评分组类型（按国家队、俱乐部等等分类）
		private CoEnumerateInteger m_RankCate;	// 技术环节类别（跳远、滑雪、潜泳等等）
		private ArrayList m_arrLinks;		// 链路列表
		private String m_strRankName;		// 评分组的名称
		private int m_nSecNo;				// 排序序号
		private CoBooleanType m_bIsFail;		// 是不是资格赛
		private DateTime m_dtUpdateTime;		// 更新时间
		#endregion

		#region 初始化
		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbRankItem()
		{
			m_strRankCode = "";
			m_RankFlag = CoEnumerateInteger.Unknown;
			m_RankType = CoEnumerateInteger.Unknown;
			m_RankCate = CoEnumerateInteger.Unknown;
			m_arrLinks = new ArrayList();
			m_strRankName = "";
			// SecNo starts at Int32.MaxValue, so an item whose order was never set sorts after any
			// item given a real number in an ascending sort.
			m_nSecNo = Int32.MaxValue;
			m_bIsFail = CoBooleanType.Unknown;
			// The creation time serves as the first update time; Copy carries the source's time
			// over unchanged instead of refreshing it.
			m_dtUpdateTime = DateTime.Now;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="refer">被复制的对象</param>
		public TWbRankItem(TWbRankItem refer)
		{
			// Copy reads the properties of refer, so a null refer throws NullReferenceException.
			Copy(refer);
		}
		#endregion

		#region 属性存取器
		/// <summary>
		/// 评分组的编码
		/// </summary>
		public String RankCode
		{
			get { return m_strRankCode; }
			set { m_strRankCode = TCoStringAffair.TrimString(value); }
		}

		/// <summary>
		/// 评分组标志（不区分小组赛、26强赛之类）
		/// </summary>
		public CoEnumerateInteger RankFlag
		{
			get { return m_RankFlag; }
			set { m_RankFlag = value; }
		}

		/// <summary>
		/// 评分组类型（按国家队、俱乐部等等分类）
		/// </summary>
		public CoEnumerateInteger RankType
		{
			get { return m_RankType; }
			set { m_RankType = value; }
		}

		/// <summary>
		/// 技术环节类别（跳远、滑雪、潜泳等等）
		/// </summary>
		public CoEnumerateInteger RankCate
		{
			get { return m_RankCate; }
			set { m_RankCate = value; }
		}

		/// <summary>
		/// 链路
		/// </summary>
		public ArrayList Links
		{
			get { return m_arrLinks; }
			// The setter keeps the caller's list reference, so later changes to that list show up
			// here; null is accepted, and Copy keeps it null.
			set { m_arrLinks = value; }
		}

		/// <summary>
		/// 评分组的名称
		/// </summary>
		public String RankName
		{
			get { return m_strRankName; }
			set { m_strRankName = TCoStringAffair.TrimString(value); }
		}

		/// <summary>
		/// 排序序号
		/// </summary>
		public int SecNo
		{
			get { return m_nSecNo; }
			set { m_nSecNo = value; }
		}

		/// <summary>
		/// 资格赛或非
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}

		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UpdateTime
		{
			get { return m_dtUpdateTime; }
			set { m_dtUpdateTime = value; }
		}
		#endregion

		#region 对象复制
		/// <summary>
		/// 对象的复制
		/// </summary>
		/// <param name="item">被复制的对象</param>
		public void Copy(TWbRankItem item)
		{
			// Fields are assigned directly, so the setters' trimming is not applied again here.
			m_strRankCode = item.RankCode;
			m_RankFlag = item.RankFlag;
			m_RankType = item.RankType;
			m_RankCate = item.RankCate;
			// A new ArrayList keeps adds and removes on the copy out of the source's list, but the
			// link objects themselves are shared.
			m_arrLinks = item.Links == null ? null : new ArrayList(item.Links);
			m_strRankName = item.RankName;
			m_nSecNo = item.SecNo;
			m_bIsFail = item.IsFail;
			m_dtUpdateTime = item.UpdateTime;
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Clone uses the copy constructor, so the clone gets its own links list.
			return new TWbRankItem(this);
		}
		#endregion
	}
}
