/*
 * Holds a serializable set of TBrPerAppAppInfo records built on TBoRecordSet. The copy constructor
 * adds each reference record's own Clone in index order, and Clone returns a set made that way.
 * Adding to or removing from the copy leaves the source set's list unchanged.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppAppInfo
{
    /// <summary>
    /// 家长端的应用程序信息(应用程序通过这个接口来获取要显示的软件)记录集。
    /// </summary>
    [Serializable]
    public class TBrPerAppAppInfoSet : TBoRecordSet<TBrPerAppAppInfo>
    {
        /// <summary>
        /// 构造空记录集。
        /// </summary>
        public TBrPerAppAppInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的参考构造新增的子集。
        /// </summary>
        /// <param name="reference">参考记录集。</param>
        public TBrPerAppAppInfoSet(TBrPerAppAppInfoSet reference)
            : base()
        {
            // A null reference returns at once and leaves the set empty.
            if (reference == null) return;

            for (Int32 i = 0; i < reference.Count; i++)
            {
                // The cast throws InvalidCastException if a record's Clone yields an object of
                // another type.
                this.Add((TBrPerAppAppInfo)reference[i].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrPerAppAppInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前对象的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrPerAppAppInfoSet(this));
        }


    }
}
