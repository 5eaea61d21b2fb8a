/*
 * Keeps an ordered list of TBrPerAppTemplateFieldsOrder sort conditions for
 * BrPerAppTemplateFieldsField on top of TBoFieldOrders. Callers can pass the conditions as a
 * params array or copy another list, and Clone uses the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppTemplateFields
{
    /// <summary>排序集合</summary>
    public class TBrPerAppTemplateFieldsOrders : TBoFieldOrders<BrPerAppTemplateFieldsField, TBrPerAppTemplateFieldsOrder>
    {
        /// <summary>构造方法</summary>
        public TBrPerAppTemplateFieldsOrders() { }

        /// <summary>构造方法</summary>
        /// <param name="orders">待添加排序条件</param>
        public TBrPerAppTemplateFieldsOrders(params TBrPerAppTemplateFieldsOrder[] orders) : this()
        {
            // Conditions are appended in argument order, and the list keeps that order. A null
            // array leaves it empty.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }


        /// <summary>构造方法</summary>
        /// <param name="reference">待拷贝对象</param>
        public TBrPerAppTemplateFieldsOrders(TBrPerAppTemplateFieldsOrders reference) : this()
        {
            // A null source gives an empty list. Otherwise each condition's Clone result, cast
            // back from object, is added at the same position.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                Add((TBrPerAppTemplateFieldsOrder)reference[i].Clone());
        }

        /// <summary>构造方法</summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化流的源流和目标流</param>
        public TBrPerAppTemplateFieldsOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>将当前实例拷贝到一个新的实例</summary><returns>新实例</returns>
        public override object Clone()
        {
            return new TBrPerAppTemplateFieldsOrders(this);
        }
    }
}
