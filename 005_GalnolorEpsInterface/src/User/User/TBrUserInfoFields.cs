/*
 * Holds a list of BrUserInfoField entries for the user registration table, built on the generic
 * TBoFields base. The list can be filled from a params array, copied from another list, or
 * restored from serialization data by the base class. Clone goes through the copy constructor,
 * which adds the entries just as the source's indexer returns them and does not call Clone on each
 * one, unlike the order lists.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;
namespace Galnolor.EpsInterface.User.User
{
    /// <summary>
    /// 用户注册({19EC9011-94F0-478A-A904-57768012947E})表字段集合类
    /// <para>用户注册字段集合</para>
    /// </summary>
    public class TBrUserInfoFields : TBoFields<BrUserInfoField>
    {
        /// <summary>
        /// 无参构造函数
        /// <para>构造函数</para>
        /// </summary>
        public TBrUserInfoFields()
            : base()
        {

        }

        /// <summary>
        /// 带参构造函数
        /// <para>带参构造函数</para>
        /// </summary>
        /// <param name="fields">字段数组对象，要初始化的字段</param>
        public TBrUserInfoFields(params BrUserInfoField[] fields)
            : this()
        {
            // A null array gives an empty list; for example, new TBrUserInfoFields(a, b) adds a
            // and then b, in array order.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// <para>拷贝构造函数</para>
        /// </summary>
        /// <param name="reference">表字段集合的实例</param>
        public TBrUserInfoFields(TBrUserInfoFields reference)
            : this()
        {
            // A null reference gives an empty list instead of an exception, and the source is
            // walked in index order.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// <para>序列化构造函数</para>
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化对象</param>
        protected TBrUserInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 复制对象
        /// <para>复制对象</para>
        /// </summary>
        /// <returns>值</returns>
        public override object Clone()
        {
            return new TBrUserInfoFields(this);
        }

    }
}
