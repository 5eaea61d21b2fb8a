/*
 * Holds one classroom record, whose string properties all pass their values through
 * TCoStringAffair.TrimString while Area, Capacity and IsFail store values unchanged. The default
 * constructor fills every field; the copy constructor and Clone instead go through Copy, which
 * assigns all ten fields from another item.
 */
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Classroom {
	public class TWbClassroomItem:System.ICloneable {
		//工矿场: 考务管理 - 报名管理 - 信息采集 - 考试考场
		//工矿场: 考试管理 - 考试 - 监考信息 - 监考小组
		//工矿场: 平台运维管理 - 考试管理 - 工矿企业(单位) - 考场管理

		#region 字段成员变量
		//教室编码
		private string m_strClassroomCode;
		private string m_strClassroomNumber;
		private string m_strUnitCode;
		private decimal m_decArea;
		private string m_strFace;
		private string m_strFloor;
		//属性：专机/专网/互联网
		private string m_strProperty;
		private string m_strClassID;
		private int m_nCapacity;
		private CoBooleanType m_bIsFail;
		#endregion
		#region 字段成员属性

		public string ClassroomCode {
			get { return m_strClassroomCode; }
			// Only values set through properties pass through TrimString; Copy writes fields
			// directly, so copied strings are not trimmed again.
			set { m_strClassroomCode = TCoStringAffair.TrimString(value); }
		}
		public string ClassroomNumber {
			get { return m_strClassroomNumber; }
			set { m_strClassroomNumber = TCoStringAffair.TrimString(value); }
		}
		public string UnitCode {
			get { return m_strUnitCode; }
			set { m_strUnitCode = TCoStringAffair.TrimString(value); }
		}
		public decimal Area {
			get { return m_decArea; }
			set { m_decArea = value; }
		}
		public string Face {
			get { return m_strFace; }
			set { m_strFace = TCoStringAffair.TrimString(value); }
		}
		public string Floor {
			get { return m_strFloor; }
			set { m_strFloor = TCoStringAffair.TrimString(value); }
		}
		public string Property {
			get { return m_strProperty; }
			set { m_strProperty = TCoStringAffair.TrimString(value); }
		}
		public string ClassID {
			get { return m_strClassID; }
			set { m_strClassID = TCoStringAffair.TrimString(value); }
		}
		public int Capacity {
			get { return m_nCapacity; }
			set { m_nCapacity = value; }
		}
		public CoBooleanType IsFail {
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}
		#endregion

		#region 构造函数
		public TWbClassroomItem() {
			m_strClassroomCode = "";  //m_strClassroomCode string
			m_strClassroomNumber = "";  //m_strClassroomNumber string
			m_strUnitCode = "";  //m_strUnitCode string
			// decimal.MinValue rather than 0, so an item never given an area does not read as
			// having area 0.
			m_decArea = decimal.MinValue;	//m_decArea decimal
			m_strFace = "";	//m_strFace string
			m_strFloor = "";	//m_strFloor string
			m_strProperty = "";

			m_strClassID = "";	//m_strClassID string
			m_nCapacity = 0;	//m_nCapacity int

			// Casting -1 compiles whatever members CoBooleanType defines, so code reading IsFail
			// must handle this default.
			m_bIsFail = (CoBooleanType)(-1); //m_bIsFail CoBooleanType
		}

		/// <summary>
		/// Skips the default constructor, so every field comes from Copy; a null refer throws when
		/// Copy reads its first property.
		/// </summary>
		public TWbClassroomItem(TWbClassroomItem refer) {
			Copy(refer);
		}
		#endregion
		#region 方法
		public void Copy(TWbClassroomItem item) {
			m_strClassroomCode = item.ClassroomCode;
			m_strClassroomNumber = item.ClassroomNumber;
			m_strUnitCode = item.UnitCode;
			m_decArea = item.Area;
			m_strProperty = item.Property;

			m_strClassID = item.ClassID;
			m_nCapacity = item.Capacity;

			m_strFace = item.Face;
			m_strFloor = item.Floor;
			m_bIsFail = item.IsFail;
		}
		/// <summary>
		/// Returns object, so callers cast back to TWbClassroomItem; the strings it shares with the
		/// source are immutable, so edits to one item do not show in the other.
		/// </summary>
		public object Clone() {
			return new TWbClassroomItem(this);
		}
		#endregion
	}
}
