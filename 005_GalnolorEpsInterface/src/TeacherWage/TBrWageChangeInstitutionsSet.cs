/*
 * A serializable record set of wage-unit change records, built on TBoRecordSet. The copy
 * constructor clones each record of the source, so the new set does not hold the source's record
 * objects. Clone depends on that constructor, which keeps the records in the source's index order.
 * The serialization constructor passes all restoring work to the base class.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherWage {
    /// <summary>
    /// 作用描述。TBrWageChangeInstitutionsSet表示工资单位异动记录集，继承TBoRecordSet。
    /// </summary>
    [System.Serializable]
    public class TBrWageChangeInstitutionsSet : TBoRecordSet<TBrWageChangeInstitutions>{
	              #region 构造函数
	              /// <summary>
	              /// 默认的构造函数.
	              /// </summary>
	              public TBrWageChangeInstitutionsSet() {
	              }
	      
	              /// <summary>
	              /// 拷贝构造函数，按照参数提供的对象构造当前的对象状态。
	              /// </summary>
	              /// <param name="reference">拷贝构造函数，参数是同类型的对象，被拷贝者</param>
	              public TBrWageChangeInstitutionsSet(TBrWageChangeInstitutionsSet reference) {
	                                // A null source gives an empty set, with no exception.
	                                if(reference == null) return;
	      
	                                // Goes by index from 0 to Count - 1, so the order is kept. An
	                                // empty source adds nothing.
	                                for (int i = 0; i < reference.Count; i++) {
	                                                // Clone returns object, so the cast to
	                                                // TBrWageChangeInstitutions must come before Add;
	                                                // each added entry is a copy.
	                                                this.Add((TBrWageChangeInstitutions)reference[i].Clone());
	                                }
	              }
	              
	              /// <summary>
	              /// 序列化构造函数，反序列化机制的域。
	              /// </summary>
	              /// <param name="info">参数用于存储序列化所需要的数据</param>
	              /// <param name="context">参数用于保存流的上下文信息</param>
	              protected TBrWageChangeInstitutionsSet (SerializationInfo info, StreamingContext context):base(info,context){
	              }      
	      		#endregion
	
	              #region 公共方法
	              /// <summary>
	              /// 功能描述。公共方法，克隆。
	              /// 
	              /// 实现Allrun.CoCommon.TCoExchangeable的抽象方法Clone。
	              /// </summary>
	              /// <returns>返回克隆后的当前对象.</returns>
	              public override object Clone() {
	                                // Returns a set whose records are clones, made by the copy
	                                // constructor.
	                                return new TBrWageChangeInstitutionsSet(this);
	              }
	      		#endregion
    }

}
