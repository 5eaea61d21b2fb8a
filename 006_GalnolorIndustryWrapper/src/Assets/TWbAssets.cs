using System;

using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;

using Galnolor.EpsInterface;


namespace Galnolor.IndustryWrapper.Assets {
	/// <summary>
	/// TWbAssetConfigTypeItem

	/// </summary>

	public class TWbAssetConfigTypeItem: System.ICloneable {

		private string m_strTypeCode;
		private string m_strConfigClassCode;
		private CoEnumerateInteger m_AssetsTypeCode;
		private string m_strTypeName;
		private CoBooleanType m_bIsFail;


		/// <summary>
		///  类 TWbAssetConfigTypeItem 的构造函数

		/// </summary>

		public TWbAssetConfigTypeItem() {
			// New items start with empty codes and Unknown type and fail state, never null.
			m_strTypeCode = "";
			m_strConfigClassCode = "";
			m_AssetsTypeCode = CoEnumerateInteger.Unknown;
			m_strTypeName = "";
			m_bIsFail = CoBooleanType.Unknown;
		}

		/// <summary>
		///  类 TWbAssetConfigTypeItem 的构造函数

		/// </summary>

		public TWbAssetConfigTypeItem(TWbAssetConfigTypeItem refer) {
			// Relies on Copy to assign every field, so no defaults are set first. A null refer
			// throws.
			Copy(refer);
		}


		/// <summary>
		///  属性 TypeCode

		/// </summary>

		public string TypeCode {
			get {
				return m_strTypeCode;
			}
			set {
				// Stores the trimmed value, so code comparisons don't depend on surrounding
				// whitespace.
				m_strTypeCode = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 ConfigClassCode

		/// </summary>

		public string ConfigClassCode {
			get {
				return m_strConfigClassCode;
			}
			set {
				m_strConfigClassCode = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 AssetsTypeCode

		/// </summary>

		public CoEnumerateInteger AssetsTypeCode {
			get {
				return m_AssetsTypeCode;
			}
			set {
				m_AssetsTypeCode = value;
			}
		}
	
		/// <summary>
		///  属性 TypeName

		/// </summary>

		public string TypeName {
			get {
				return m_strTypeName;
			}
			set {
				m_strTypeName = TCoStringAffair.TrimString(value);
			}
		}
	
		/// <summary>
		///  属性 IsFail

		/// </summary>

		public CoBooleanType IsFail {
			get {
				return m_bIsFail;
			}
			set {
				m_bIsFail = value;
			}
		}

		/// <summary>
		///  函数 Copy(TWbAssetConfigTypeItem item)

		/// </summary>

		public void Copy(TWbAssetConfigTypeItem item) {
			// Fields are set directly, not through the setters, because the source values already
			// went through trimming when they were set. Every field must be listed here, or the
			// copy constructor leaves it unset. A null item throws on the first read.
			m_strTypeCode = item.TypeCode;
			m_strConfigClassCode = item.ConfigClassCode;
			m_AssetsTypeCode = item.AssetsTypeCode;
			m_strTypeName = item.TypeName;
			m_bIsFail = item.IsFail;
		}

		/// <summary>
		///  函数 Clone()

		/// </summary>

		public object Clone() {
			// Goes through the copy constructor, so the clone holds the same values as this item
			// and later changes to either one don't touch the other.
			return new TWbAssetConfigTypeItem(this);
		}
	}





	/// <summary>
	/// TWbAssetClassItem

	/// </summary>

	public class TWbAssetClassItem: System.ICloneable {

		private string m_strClassCode;
		private string m_strRootClassCode;
		private string m_strParentClassCode;
		private CoEnumerateInteger m_AssetsTypeCode;
		private string m_strClassName;
		private CoBooleanType m_bIsFail;


		/// <summary>
		///  类 TWbAssetClassItem 的构造函数

		/// </summary>

		public TWbAssetClassItem() {
			// Root and parent codes start empty rather than null.
			m_strClassCode = "";
			m_strRootClassCode = "";
			m_strParentClassCode = "";
			m_AssetsTypeCode = CoEnumerateInteger.Unknown;
			m_strClassName = "";
			m_bIsFail = CoBooleanType.Unknown;
		}

		/// <summary>
		///  类 TWbAssetClassItem 的构造函数

		/// </summary>

		public TWbAssetClassItem(TWbAssetClassItem refer) {
			// Relies on Copy for every field. A null refer throws.
			Copy(refer);
		}


		/// <summary>
		///  属性 ClassCode

		/// </summary>

		public string ClassCode {
			get {
				return m_strClassCode;
			}
			set {
				m_strClassCode = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 RootClassCode

		/// </summary>

		public string RootClassCode {
			get {
				return m_strRootClassCode;
			}
			set {
				m_strRootClassCode = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 ParentClassCode

		/// </summary>

		public string ParentClassCode {
			get {
				return m_strParentClassCode;
			}
			set {
				m_strParentClassCode = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 AssetsTypeCode

		/// </summary>

		public CoEnumerateInteger AssetsTypeCode {
			get {
				return m_AssetsTypeCode;
			}
			set {
				m_AssetsTypeCode = value;
			}
		}
	
		/// <summary>
		///  属性 ClassName

		/// </summary>

		public string ClassName {
			get {
				return m_strClassName;
			}
			set {
				m_strClassName = TCoStringAffair.TrimString(value);
			}
		}

		/// <summary>
		///  属性 IsFail

		/// </summary>

		public CoBooleanType IsFail {
			get {
				return m_bIsFail;
			}
			set {
				m_bIsFail = value;
			}
		}

		/// <summary>
		///  函数 Copy(TWbAssetClassItem item)

		/// </summary>

		public void Copy(TWbAssetClassItem item) {
			// Same rule as the other Copy: assign every field here, including the root and parent
			// codes, or the copy constructor leaves it unset.
			m_strClassCode = item.ClassCode;
			m_strRootClassCode = item.RootClassCode;
			m_strParentClassCode = item.ParentClassCode;
			m_AssetsTypeCode = item.AssetsTypeCode;
			m_strClassName = item.ClassName;
			m_bIsFail = item.IsFail;
		}

		/// <summary>
		///  函数 Clone()

		/// </summary>

		public object Clone() {
			return new TWbAssetClassItem(this);
		}
	}

}
