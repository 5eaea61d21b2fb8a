/*
 * A serializable record set of teaching resource media info records, on TBoRecordSet. The copy
 * constructor clones each record of the source, and Clone builds its result through it. A cloned
 * set therefore holds its own record instances in the source's order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResourceVideoInfo{
	/// <summary>
    /// 作用描述。TBrTeachingResourceVideoInfoSet表示教学资源媒体信息集，继承TBoRecordSet。
	/// </summary>
	[Serializable]
	public class TBrTeachingResourceVideoInfoSet : TBoRecordSet<TBrTeachingResourceVideoInfo>{
		/// <summary>
		/// 默认的构造函数.
		/// </summary>
		public TBrTeachingResourceVideoInfoSet(){
			
		} 
		
		/// <summary>
		/// 拷贝构造函数,按照参数提供的对象构造当前的对象状态.
		/// </summary>
		/// <param name="reference">拷贝构造函数,参数是同类型的对象,被拷贝者</param>
		public TBrTeachingResourceVideoInfoSet(TBrTeachingResourceVideoInfoSet reference) {
			// A null source yields an empty set instead of throwing.
			if(reference == null) return;
			
			// Walks the source by index; a source with Count 0 adds nothing.
			for(int i = 0; i < reference.Count; i++){
				// The cast is needed because Clone returns object.
				this.Add((TBrTeachingResourceVideoInfo)reference[i].Clone());
			}
		} 
		
		/// <summary>
		/// 序列化构造函数反序列化机制的域.
		/// </summary>
		/// <param name="info">参数用于存储序列化所需要的数据</param>
		/// <param name="context">参数用于保存流的上下文信息</param>
		protected TBrTeachingResourceVideoInfoSet (SerializationInfo info, StreamingContext context):base(info,context){
		}		

		/// <summary>
		/// 功能描述。公共方法，克隆。
		/// 
		/// 实现Allrun.CoCommon.TCoExchangeable的抽象方法Clone。
		/// </summary>
		/// <returns>返回克隆后的当前对象.</returns>
		public override object Clone() {
			// Goes through the copy constructor, which clones each record.
			return new TBrTeachingResourceVideoInfoSet(this);
		}
	}
}
