/*
 * Keeps asset-class records in a SortedList keyed by trimmed class code and serves them to
 * concurrent callers. Every access to m_Items from a public member sits inside a BeginRead/EndRead
 * or BeginWrite/EndWrite pair inherited from TCoRwObject. The private IndexOf and Locate helpers
 * do the key lookup without a bracket of their own, so they are only called from inside one.
 * Writers change the stored TWbAssetClassItem objects in place, while the Get methods pass entries
 * through Clone before handing them out. UpdateTime is a plain value kept for callers that refresh
 * the pool.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 资产类别池( 多线程安全 )。
    /// 2011-8-11 修改:
    ///     1.添加 GetAssetClassNames( string[] ClassCodes )。
    /// </summary>
    public class TWbAssetClassPool : TCoRwObject
    {
        /// <summary>
        /// 条目列表。
        /// </summary>
        private SortedList<string , TWbAssetClassItem> m_Items;

        /// <summary>
        /// 最后修改时间( 缓存池更新时用 )。
        /// </summary>
        private DateTime m_dtUpdateTime;

        /// <summary>
        /// 创建实例( 无补偿 )。
        /// </summary>
        public TWbAssetClassPool()
            : base()
        {
            // Keys are the trimmed class codes. The SortedList keeps them ordered, so ClassCodes
            // and the parameterless and flag overloads of GetAssetClasss list records in key
            // order, and key lookups are binary searches.
            m_Items = new SortedList<string, TWbAssetClassItem>();
            // DateTime.MinValue marks a pool that no caller has stamped yet. Apart from this line,
            // the class sets m_dtUpdateTime only through the UpdateTime setter.
            m_dtUpdateTime = DateTime.MinValue;
        }

        //
        // 属性。
        //

        /// <summary>
        /// 获取类别数。
        /// </summary>
        public int ClassCount
        {
            get
            {
                // The count is taken inside the read bracket, so it reflects the list as a whole
                // and not a state in the middle of a writer's Add or RemoveAt.
                BeginRead();
                int result = m_Items.Count;
                EndRead();
                return result;
            }
        }

        /// <summary>
        /// 获取记录集合。
        /// </summary>
        public string[] ClassCodes
        {
            get
            {
                BeginRead();
                // The array is sized and filled within one bracket, so a concurrent Add cannot
                // make Keys longer than Codes between the two steps. The caller gets its own array
                // of codes in key order.
                string[] Codes = new string[m_Items.Count];
                for( int i=0; i<m_Items.Count; i++ ) Codes[i] = m_Items.Keys[i];
                EndRead();
                return Codes;
            }
        }

        /// <summary>
        /// 更新时间。
        /// </summary>
        public DateTime UpdateTime
        {
            set
            {
                // Get and set both bypass the read/write bracket. The value is only stored here,
                // and no other member of the pool reads it.
                m_dtUpdateTime = value;
            }
            get
            {
                return m_dtUpdateTime;
            }
        }

        //
        // 内部使用。
        // 1.这些方法一定要在bRead模式内使用。
        //

        /// <summary>
        /// 由资产类别编码获取资产类别的简序数。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <returns>简序数。</returns>
        private int IndexOf( string strClassCode )
        {
            // Every lookup trims the incoming code first, so " A01 " and "A01" find the same
            // entry. IndexOfKey returns -1 when the key is absent, and every caller tests for that
            // value.
            return m_Items.IndexOfKey( TCoStringAffair.TrimString( strClassCode ) );
        }

        /// <summary>
        /// 由资产类别编码定位资产类别的堆中条目对象。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <returns>堆中条目。</returns>
        private TWbAssetClassItem Locate( string strClassCode )
        {
            // Turns IndexOf's -1 into null. The object returned is the stored entry itself, so
            // callers either edit it in place or Clone it before it leaves the bracket.
            int index = IndexOf( strClassCode );
            if( index == -1 ) return null;
            else return m_Items.Values[index];
        }

        //
        // 数据操作。
        //

        /// <summary>
        /// 判断资产类别是否存在。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <returns>是否找到。</returns>
        public bool IsExsitsAssetClass( string strClassCode )
        {
            BeginRead();
            int index = IndexOf( strClassCode );
            EndRead();
            return index != -1;
        }

        /// <summary>
        /// 添加或修改资产类别。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <param name="strRootClassCode">根编码。</param>
        /// <param name="strParentClassCode">上编码。</param>
        /// <param name="AssetsTypeCode">资产类型 ：0.公共费；1.设备；2.原材料；3.备品备件；4.在制品；5.半产品；6.产成品；7.流动工具；8.原物料。</param>
        /// <param name="strClassName">类别名称。</param>
        /// <param name="bIsFail">标记为删除。</param>
        public void AddOrModifyAssetClass( string strClassCode , string strRootClassCode , string strParentClassCode , CoEnumerateInteger AssetsTypeCode , string strClassName , CoBooleanType bIsFail )
        {
            BeginWrite();
            // Lookup and insertion happen under one write bracket. Two callers adding the same new
            // code therefore cannot both see it missing and both reach Add, which throws on a
            // duplicate key.
            TWbAssetClassItem oRec = Locate( strClassCode );
            if( oRec == null )
            {
                // The ClassCode setter trims the code, so the new record is stored under the trimmed
                // code that lookups search for.
                oRec = new TWbAssetClassItem();
                oRec.ClassCode = strClassCode;
                oRec.RootClassCode = strRootClassCode;
                oRec.ParentClassCode = strParentClassCode;
                oRec.AssetsTypeCode = AssetsTypeCode;
                oRec.ClassName = strClassName;
                oRec.IsFail = bIsFail;
                m_Items.Add( oRec.ClassCode , oRec );
            }
            else
            {
                // 直接上堆更新
                oRec.ClassCode = strClassCode;
                oRec.RootClassCode = strRootClassCode;
                oRec.ParentClassCode = strParentClassCode;
                oRec.AssetsTypeCode = AssetsTypeCode;
                oRec.ClassName = strClassName;
                oRec.IsFail = bIsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 添加资产类别。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <param name="strRootClassCode">根编码。</param>
        /// <param name="strParentClassCode">上编码。</param>
        /// <param name="AssetsTypeCode">资产类型 ：0.公共费；1.设备；2.原材料；3.备品备件；4.在制品；5.半产品；6.产成品；7.流动工具；8.原物料。</param>
        /// <param name="strClassName">类别名称。</param>
        /// <param name="bIsFail">标记为删除。</param>
        public void AddAssetClass( string strClassCode , string strRootClassCode , string strParentClassCode , CoEnumerateInteger AssetsTypeCode , string strClassName , CoBooleanType bIsFail )
        {
            BeginWrite();
            // Unlike AddOrModifyAssetClass, this method leaves an existing code untouched: the
            // call does nothing rather than overwrite the record or throw.
            if( IndexOf( strClassCode ) == -1 )
            {
                TWbAssetClassItem oRec = new TWbAssetClassItem();
                oRec.ClassCode = strClassCode;
                oRec.RootClassCode = strRootClassCode;
                oRec.ParentClassCode = strParentClassCode;
                oRec.AssetsTypeCode = AssetsTypeCode;
                oRec.ClassName = strClassName;
                oRec.IsFail = bIsFail;
                m_Items.Add( oRec.ClassCode , oRec );
            }
            EndWrite();
        }

        /// <summary>
        /// 修改资产类别。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <param name="strRootClassCode">根编码。</param>
        /// <param name="strParentClassCode">上编码。</param>
        /// <param name="AssetsTypeCode">资产类型 ：0.公共费；1.设备；2.原材料；3.备品备件；4.在制品；5.半产品；6.产成品；7.流动工具；8.原物料。</param>
        /// <param name="strClassName">类别名称。</param>
        /// <param name="bIsFail">标记为删除。</param>
        public void ModifyAssetClass( string strClassCode , string strRootClassCode , string strParentClassCode , CoEnumerateInteger AssetsTypeCode , string strClassName , CoBooleanType bIsFail )
        {
            BeginWrite();
            TWbAssetClassItem oRec = Locate( strClassCode );
            // A missing code is ignored and nothing is inserted, so this method only changes
            // records that one of the Add methods created.
            if( oRec != null )
            {
                // Reassigning ClassCode does not move the entry in m_Items. The key stays the code
                // that Locate matched.
                oRec.ClassCode = strClassCode;
                oRec.RootClassCode = strRootClassCode;
                oRec.ParentClassCode = strParentClassCode;
                oRec.AssetsTypeCode = AssetsTypeCode;
                oRec.ClassName = strClassName;
                oRec.IsFail = bIsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 移除资产类别。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        public void RemoveAssetClass( string strClassCode )
        {
            BeginWrite();
            int index = IndexOf( strClassCode );
            if( index != -1 )
            {
                // RemoveAt uses the index found in the same write bracket, so it cannot hit a
                // different entry that another writer shifted into that position.
                m_Items.RemoveAt( index );
            }
            EndWrite();
        }

        /// <summary>
        /// 移除资产类别集。
        /// </summary>
        /// <param name="strClassCodes">资产类别的编码集合。</param>
        public void RemoveAssetClasss( string[] strClassCodes )
        {
            // Null and empty arrays return before the write bracket is taken.
            if( strClassCodes == null ) return;
            if( strClassCodes.Length == 0 ) return;

            BeginWrite();
            int index;
            for( int i=0; i<strClassCodes.Length; i++ )
            {
                // The index is looked up again for each code because every RemoveAt shifts later
                // positions down. Codes the pool lacks are skipped, and so are repeated codes: a
                // second "A" finds -1.
                index = IndexOf( strClassCodes[i] );
                if( index != -1 ) m_Items.RemoveAt( index );
            }
            EndWrite();
        }

        /// <summary>
        /// 由资产类别编码获取资产类别。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <returns>资产类别对象( 反复制品 )。</returns>
        public TWbAssetClassItem GetAssetClass( string strClassCode )
        {
            BeginRead();
            TWbAssetClassItem rec = Locate( strClassCode );
            // Only the copy made by Clone leaves the bracket. The stored entry stays in the pool,
            // where writers may keep changing it.
            if( rec != null ) rec = (TWbAssetClassItem)rec.Clone();
            EndRead();
            return rec;
        }

        /// <summary>
        /// 由资产类别编码获取资产类别名称。
        /// </summary>
        /// <param name="strClassCode">资产类别编码。</param>
        /// <returns>资产类别名称( 未找到时为 "" )。</returns>
        public string GetAssetClassName( string strClassCode )
        {
            // 获取类别
            BeginRead();
            TWbAssetClassItem oRec = Locate( strClassCode );
            // A missing code gives "" rather than null. A caller therefore cannot tell an unknown
            // class from a class whose name is empty.
            string strResult = oRec == null ? "" : oRec.ClassName;
            EndRead();
            return strResult;
        }

        /// <summary>
        /// 2011-8-11 ( 由资产类别编码集合获取资产类别名称集 。
        /// </summary>
        /// <param name="ClassCodes">资产类别编码集。</param>
        /// <returns>资产类别名称。</returns>
        public Dictionary<string, string> GetAssetClassNames( string[] ClassCodes )
        {
            // 判断待返回值是否存在
            if( ( ClassCodes == null ) || ( ClassCodes.Length == 0 ) ) return new Dictionary<string, string>();

            // 截取有效编码
            StringCollection CodeList = TCoStringSetAffair.PickStrings( ClassCodes , true , true , true , true );
            // When PickStrings filters out every code, the method returns without taking the read
            // bracket.
            if( CodeList.Count == 0 ) return new Dictionary<string, string>();

            Dictionary<string, string> InstResult = new Dictionary<string, string>();

            // 获取指定类别名称
            BeginRead();
            // PickStrings has trimmed the strings, so ContainsKey and the indexer find what Locate
            // finds. Entries absent from the pool are left out of the dictionary
            // rather than mapped to "".
            for( int i=0; i<CodeList.Count; i++ ) if( m_Items.ContainsKey( CodeList[i] ) ) InstResult.Add( CodeList[i] , m_Items[CodeList[i]].ClassName );
            EndRead();
            return InstResult;
        }

        /// <summary>
        /// 由删除标记获取资产类别集。
        /// </summary>
        /// <param name="IsFail">删除标记。</param>
        /// <returns>被查找的资产类别集; 记录集( 反复制品 )。</returns>
        public TWbAssetClassItem[] GetAssetClasss( CoBooleanType IsFail )
        {
            // CoBooleanType.Unknown acts as "no filter" and returns every record.
            if( IsFail == CoBooleanType.Unknown ) return GetAssetClasss();
            else
            {
                // Only records whose IsFail equals the requested True or False value are cloned,
                // in key order.
                BeginRead();
                List<TWbAssetClassItem> oList = new List<TWbAssetClassItem>();
                for( int i=0; i<m_Items.Count; i++ ) if( m_Items.Values[i].IsFail == IsFail ) oList.Add( (TWbAssetClassItem)m_Items.Values[i].Clone() );
                EndRead();
                return oList.ToArray();
            }
        }

        /// <summary>
        /// 获取资产类别集。
        /// </summary>
        /// <returns>资产类别集; 记录集( 反复制品 )。</returns>
        public TWbAssetClassItem[] GetAssetClasss()
        {
            BeginRead();
            TWbAssetClassItem[] curResult = new TWbAssetClassItem[m_Items.Count];
            // One clone per entry, in key order. The array length equals the entry count read at
            // the start of the same bracket.
            for( int i=0; i<m_Items.Count; i++ ) curResult[i] = (TWbAssetClassItem)m_Items.Values[i].Clone();
            EndRead();
            return curResult;
        }

        /// <summary>
        /// 由ID队列获取资产类别队列。
        /// </summary>
        /// <param name="ClassCodes">资产类别编码集。</param>
        /// <returns>资产类别队列; 记录集( 反复制品 )。</returns>
        public TWbAssetClassItem[] GetAssetClasss( string[] ClassCodes )
        {
            // 判断待返回值是否存在
            if( ( ClassCodes == null ) || ( ClassCodes.Length == 0 ) ) return new TWbAssetClassItem[0];

            // 截取有效编码
            StringCollection CodeList = TCoStringSetAffair.PickStrings( ClassCodes , true , true , true , true );
            if( CodeList.Count == 0 ) return new TWbAssetClassItem[0];

            List<TWbAssetClassItem> oList = new List<TWbAssetClassItem>();

            // 获取指定类别
            BeginRead();
            TWbAssetClassItem oRec;
            for( int i=0; i<CodeList.Count; i++ )
            {
                // Locate trims each code again. Results follow CodeList order and leave out codes
                // the pool lacks, so the array can be shorter than ClassCodes.
                oRec = Locate( CodeList[i] );
                if( oRec != null ) oList.Add( (TWbAssetClassItem)oRec.Clone() );
            }
            EndRead();
            return oList.ToArray();
        }

        /// <summary>
        /// 清空池内容。
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            // Only the entries are removed; m_dtUpdateTime keeps its value.
            m_Items.Clear();
            EndWrite();
        }
    }
}
