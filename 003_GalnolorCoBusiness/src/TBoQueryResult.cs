/*
 * Pairs a total record count with one page of data items and exchanges both as JSON through a
 * Hashtable keyed Total and List.
 */
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	public class TBoQueryResult<S, T> : ICoJsonExchange 
		where S : IBoDatum, new()
		where T : TBoDatumList<S>, new()
	{
		//Json标记
		private const string JSON_RECORDTOTAL = "Total";
		private const string JSON_DATUMLIST = "List";

		//成员变量
		private int m_nRecordTotal;
		private T m_DatumList;

		//构造方法
		public TBoQueryResult()
		{
			m_nRecordTotal = 0;
			m_DatumList = new T();
		}

		//记录总数
		public int RecordTotal
		{
			get { return (m_nRecordTotal); }
			set { m_nRecordTotal = value; }
		}
		//数据列表
		public T DatumList
		{
			get { return (m_DatumList); }
			// Null is replaced with an empty list, so DatumList is never null and the export can
			// use it without a check.
			set { m_DatumList = (value == null ? new T() : value); }
		}

		//写为JSON元素
		public object ExportJsonElement()
		{
			//构造JSON哈希表
			Hashtable hashJson = new Hashtable();

			//记录总数
			hashJson.Add(JSON_RECORDTOTAL, m_nRecordTotal.ToString());
			//数据列表
			hashJson.Add(JSON_DATUMLIST, m_DatumList.ExportJsonElement());

			//返回JSON哈希表
			return (hashJson);
		}
		//从JSON元素中读入
		public void ImportJsonElement(object element)
		{
			//解析JSON哈希表（此断言肯定成立，否则前提错误）
			Hashtable hash = (Hashtable)element;

			//记录总数
			m_nRecordTotal = int.Parse((string)hash[JSON_RECORDTOTAL]);
			//数据列表
			m_DatumList.Clear();
			// On export the total is stored as a string and on import it is read back with
			// int.Parse, so the element must be a Hashtable whose Total value is a string of
			// digits. A missing or non-numeric total throws before the list is cleared.
			m_DatumList.ImportJsonElement(hash[JSON_DATUMLIST]);
		}

		//写为JSON字符串
		public string ExportJsonString()
		{
			return (JSON.JsonEncode(ExportJsonElement()));
		}
		//从JSON字符串中读入
		public void ImportJsonString(string strJson)
		{
			ImportJsonElement(JSON.JsonDecode(strJson));
		}
	}
}
