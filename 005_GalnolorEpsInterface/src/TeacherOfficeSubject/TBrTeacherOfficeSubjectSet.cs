/*
 * Holds a serializable list of TBrTeacherOfficeSubject records. Clone builds a new set through the
 * copy constructor, which adds a clone of each element in order instead of sharing the source's
 * objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
	/// <summary>
	/// TBrTeacherOfficeSubjectSet 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrTeacherOfficeSubjectSet : TBoRecordSet<TBrTeacherOfficeSubject>
	{

		/// <summary>
		/// 构造器
		/// </summary>
		public TBrTeacherOfficeSubjectSet():base()
		{
		}

		/// <summary>
		/// 复制构造器
		/// </summary>
		public TBrTeacherOfficeSubjectSet(TBrTeacherOfficeSubjectSet reference)
		{
			if(reference == null) return ;
			for(int i = 0; i < reference.Count;i ++)
			{
				// Each element is cast to TCoExchangeable and cloned; if Clone returns another
				// type, the outer cast throws InvalidCastException. A null reference gives an
				// empty set.
				this.Add((TBrTeacherOfficeSubject)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造器
		/// </summary>
		protected TBrTeacherOfficeSubjectSet(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

		#region "TCoCloneable Members"

		/// <summary>
		/// 复制
		/// </summary>
		public override object Clone()
		{
			return new TBrTeacherOfficeSubjectSet(this);
		}
		#endregion
	}
}
