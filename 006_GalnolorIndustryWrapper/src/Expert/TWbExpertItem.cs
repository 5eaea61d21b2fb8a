using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Expert {
	/// <summary>
	/// Flat record for one expert. Every field is a string or an enum, so Clone gives a copy that
	/// shares no mutable state with its source.
	/// </summary>
	public class TWbExpertItem:System.ICloneable {
		//工矿场: 考试管理 - 命题管理 - 命题资源滚动库 - 命题
		//工矿场: 考试管理 - 管理员管理 - 专家管理 - 专家
		//工矿场: 考试管理 - 考试 - 监考信息 - 监考小组
		//工矿场: 考务管理 - 命题管理 - 命题资源滚动库 - 命题
		//工矿场: 考务管理 - 监考管理 - 打印监考表 - 监考表
		//工矿场: 考务管理 - 监考管理 - 监考数据处理 - 监考数据整理
		//工矿场: 考务管理 - 乱纲试卷审核 - 监考专家复核
		//工矿场: 考务管理 - 管理员管理 - 专家管理 - 专家
		//工矿场: 考务管理 - 考试 - 监考信息 - 监考小组
		//工矿场: 平台运维管理 - 考试管理 - 工矿企业(单位) - 专家

		#region 字段成员变量
		//专家编码
		private string m_strExpertCode;
		private string m_strExpertName;
		private CoSexType m_ExpertSex;
		private string m_strExpertTitles;
		private string m_strExpertUnit;
		private string m_strExpertPhoto;
		private CoBooleanType m_bIsHaveAccount;
		private CoBooleanType m_bIsFail;
		#endregion
		#region 字段成员属性
		/// <summary>
		/// Code and name are trimmed on assignment. Titles, unit and photo are stored exactly as
		/// given.
		/// </summary>
		public string ExpertCode {
			get { return m_strExpertCode; }
			set { m_strExpertCode = TCoStringAffair.TrimString(value); }
		}
		public string ExpertName {
			get { return m_strExpertName; }
			set { m_strExpertName = TCoStringAffair.TrimString(value); }
		}
		public CoSexType ExpertSex {
			get { return m_ExpertSex; }
			set { m_ExpertSex = value; }
		}
		public string ExpertTitles {
			get { return m_strExpertTitles; }
			set { m_strExpertTitles = value; }
		}
		public string ExpertUnit {
			get { return m_strExpertUnit; }
			set { m_strExpertUnit = value; }
		}
		public string ExpertPhoto {
			get { return m_strExpertPhoto; }
			set { m_strExpertPhoto = value; }
		}
		public CoBooleanType IsHaveAccount {
			get { return m_bIsHaveAccount; }
			set { m_bIsHaveAccount = value; }
		}
		public CoBooleanType IsFail {
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}
		#endregion

		#region 构造函数
		public TWbExpertItem() {
			m_strExpertCode = "";  //m_strExpertCode string
			m_strExpertName = "";  //m_strExpertName string
			// The -1 casts mark sex and both flags as not yet set.
			m_ExpertSex = (CoSexType)(-1); //m_ExpertSex CoSexType
			m_strExpertTitles = "";  //m_strExpertTitles string
			m_strExpertUnit = "";  //m_strExpertUnit string
			m_strExpertPhoto = ""; 	//m_strExpertPhoto string
			m_bIsHaveAccount = (CoBooleanType)(-1); //m_bIsHaveAccount CoBooleanType
			m_bIsFail = (CoBooleanType)(-1); //m_bIsFail CoBooleanType
		}

		/// <summary>
		/// The parameterless constructor does not run here, so a field that Copy skips keeps its
		/// type default rather than the defaults set above.
		/// </summary>
		public TWbExpertItem(TWbExpertItem refer) {
			Copy(refer);
		}
		#endregion
		#region 方法
		/// <summary>
		/// Assigns fields directly and bypasses the trimming setters. A null item throws
		/// NullReferenceException. Any new field must be copied here too.
		/// </summary>
		public void Copy(TWbExpertItem item) {
			m_strExpertCode = item.ExpertCode;
			m_strExpertName = item.ExpertName;
			m_ExpertSex = item.ExpertSex;
			m_strExpertTitles = item.ExpertTitles;
			m_strExpertUnit = item.ExpertUnit;
			m_strExpertPhoto = item.ExpertPhoto;
			m_bIsHaveAccount = item.IsHaveAccount;
			m_bIsFail = item.IsFail;
		}
		public object Clone() {
			return new TWbExpertItem(this);
		}
		#endregion
	}
}
