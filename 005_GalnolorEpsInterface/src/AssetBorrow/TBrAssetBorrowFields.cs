using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetBorrow
{
	///
	/// TBrAssetBorrowField集合类。
	///
	public class TBrAssetBorrowFields : TBoFields<BrAssetBorrowField>
	{
		#region 构造函数
		/// <summary>
		/// 初始化 TBrAssetBorrowFields 类的新实例。
		/// </summary>
		public TBrAssetBorrowFields()
			: base()
		{
		}

		/// <summary>
		/// 用指定字段列表类型的实例初始化 TBrAssetBorrowFields 类的新实例。
		/// </summary>
		/// <param name="fields"> 一个用于初始化的 TBrAssetBorrowFields 的实例。 </param>
		public TBrAssetBorrowFields(params BrAssetBorrowField[] fields)
			: this()
		{
			// A null params array, or a call with no arguments, yields an empty list instead of
			// throwing.
			if (fields != null)
			{
				// Fields are added in argument order, so duplicates are kept as given.
				for (Int32 iIndex = 0; iIndex < fields.Length; ++iIndex)
					Add(fields[iIndex]);
			}
		}

		/// <summary>
		/// 用指定 TBrAssetBorrowFields 的实例初始化 TBrAssetBorrowFields 类的新实例。
		/// </summary>
		/// <param name="reference"> 一个用于初始化的 TBrAssetBorrowFields 的实例。 </param>
		public TBrAssetBorrowFields(TBrAssetBorrowFields reference)
			: this()
		{
			if (reference == null)
				return;

			// Items are appended in the source's index order. A null source gives an empty list.
			for (Int32 iIndex = 0; iIndex < reference.Count; ++iIndex)
				Add(reference[iIndex]);
		}

		/// <summary>
		/// 初始化 TBrAssetBorrowFields 类的新实例。
		/// </summary>
		/// <param name="info"> SerializationInfo。有关引发的异常的信息。</param>
		/// <param name="context"> StreamingContext。有关源或目标的上下文信息。 </param>
		protected TBrAssetBorrowFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#region 克隆设置
		/// <summary>
		/// 用实例的相同值创建一个新对象。
		/// 此方法在克隆整个对象层次结构（比如，一个 TBiPerson 实例）
		/// 中的相互关联的实体时尤为有用。
		/// </summary>
		public override Object Clone()
		{
			// Clone builds a new list through the copy constructor, so adding to or removing from
			// the clone leaves this list unchanged.
			return (new TBrAssetBorrowFields(this));
		}
		#endregion
	}
}
