/*
 * Caches subject-content records twice over: in a SortedList keyed by trimmed ID, and in a
 * TCoChainVessel built from the same objects, each added with its ID and ParentSubjectContentCode.
 * The flat list serves lookups, cloned copies and name maps. The chain vessel serves the tree,
 * indented-list, path-name and descendant-ID queries, which start from its stair items or from one
 * keyed item and recurse through children with FillTree, FillIndent or FillSubjectContentId.
 * ResetChainVessel rebuilds the chain from m_Items; AddSubjectContent, the Remove methods and,
 * when needed, ModifySubjectContent call it themselves. Every access to either structure from a
 * public member sits inside a BeginRead or BeginWrite bracket from TCoRwObject.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SubjectContent
{
    /// <summary>
    /// 科目内容池( 多线程安全 )。
    /// </summary>
    public class TWbSubjectContentPool : TCoRwObject
    {
        /// <summary>
        /// 条目列表。
        /// </summary>
        private SortedList<string , TWbSubjectContentItem> m_Items;

        /// <summary>
        /// 链表结构。
        /// </summary>
        private TCoChainVessel m_ChainVessel;

        /// <summary>
        /// 最后修改时间( 缓存池更新时用 )。
        /// </summary>
        private DateTime m_dtUpdateTime;

        /// <summary>
        /// 创建实例( 无补偿 )。
        /// </summary>
        public TWbSubjectContentPool()
            : base()
        {
            // Keys are the trimmed IDs, kept in sorted order for SubjectContentIds and the
            // full-list getters.
            m_Items = new SortedList<string, TWbSubjectContentItem>();
            // Starts empty, since m_Items is empty here; it is filled only by ResetChainVessel.
            m_ChainVessel = new TCoChainVessel();
            // DateTime.MinValue until a caller stamps the pool through UpdateTime. Nothing else in
            // the class writes this field.
            m_dtUpdateTime = DateTime.MinValue;
        }

        //
        // 属性。
        //

        /// <summary>
        /// 获取科目内容数。
        /// </summary>
        public int SubjectContentCount
        {
            get
            {
                BeginRead();
                int result = m_Items.Count;
                EndRead();
                return result;
            }
        }
        /// <summary>
        /// 获取科目内容 ID 集合。
        /// </summary>
        public string[] SubjectContentIds
        {
            get
            {
                BeginRead();
                // The array is sized and filled in one read bracket, and the caller gets its own
                // array of IDs in key order.
                string[] Ids = new string[m_Items.Count];
                for( int i=0; i<m_Items.Count; i++ ) Ids[i] = m_Items.Keys[i];
                EndRead();
                return Ids;
            }
        }
        /// <summary>
        /// 更新时间。
        /// </summary>
        public DateTime UpdateTime
        {
            set
            {
                // Read and written outside the read/write bracket. No other member of the pool
                // consults it.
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
        /// 由科目内容 ID 获取科目内容的简序数。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <returns>简序数。</returns>
        private int IndexOf( string strSubjectContentId )
        {
            // IDs are trimmed before IndexOfKey, so padded input finds the same entry. A result of
            // -1 means the ID is absent.
            return m_Items.IndexOfKey( TCoStringAffair.TrimString( strSubjectContentId ) );
        }

        /// <summary>
        /// 由科目内容 ID 定位科目内容的堆中条目对象。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <returns>堆中条目。</returns>
        private TWbSubjectContentItem Locate( string strSubjectContentId )
        {
            // Returns the stored object, which m_ChainVessel also holds, not a copy. It must not
            // leave a bracket unless it is cloned first.
            int index = IndexOf( strSubjectContentId );
            if( index == -1 ) return null;
            else return m_Items.Values[index];
        }

        /// <summary>
        /// 生成科目内容 ID 集内容。
        /// </summary>
        /// <param name="chainItem">链表条目。</param>
        /// <param name="arrId">科目内容 ID 集。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        private void FillSubjectContentId( TCoChainItem chainItem , ArrayList arrId , bool bHaveFail )
        {
            // Walks depth-first, each child before that child's own subtree. Skipping a failed
            // child also drops its whole subtree. Example: A has child B (failed), and B has child
            // C. With bHaveFail false, the list the caller started as [A] stays [A].
            for( int i=0; i<chainItem.Count; i++ )
            {
                TCoChainItem child = chainItem[i];
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)child.ItemValue;
                if( !bHaveFail && subItem.IsFail == CoBooleanType.True ) continue;
                arrId.Add( subItem.SubjectContentId );
                FillSubjectContentId( child , arrId , bHaveFail );
            }
        }

        /// <summary>
        /// 生成树。
        /// </summary>
        /// <param name="chainItem">链表条目。</param>
        /// <param name="tree">树节点。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        private void FillTree( TCoChainItem chainItem , TCoTree tree , bool bHaveFail )
        {
            // item is the parent of the children being added. Its ID goes to AddInfo with each
            // child's node info, and the node returned becomes the target for that child's own
            // children.
            TWbSubjectContentItem item = (TWbSubjectContentItem)chainItem.ItemValue;
            for( int i=0; i<chainItem.Count; i++ )
            {
                TCoChainItem child = chainItem[i];
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)child.ItemValue;
                // A failed child is skipped together with all its descendants, as in
                // FillSubjectContentId.
                if( !bHaveFail && subItem.IsFail == CoBooleanType.True ) continue;
                TCoTree node = tree.AddInfo( item.SubjectContentId , new TCoNodeInfo( subItem.SubjectContentId , subItem.SubjectContentName ) );
                FillTree( child , node , bHaveFail );
            }
        }

        /// <summary>
        /// 生成树列表。
        /// </summary>
        /// <param name="chainItem">链表条目。</param>
        /// <param name="nLevel">科目内容层数。</param>
        /// <param name="indent">缩进顺序。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        private void FillIndent( TCoChainItem chainItem , int nLevel , TCoIndentVessel indent , bool bHaveFail )
        {
            // nLevel is the depth given to this item's children, and each recursion adds one. With
            // top-level rows at 0, children get 1 and grandchildren 2.
            for( int i=0; i<chainItem.Count; i++ )
            {
                TCoChainItem child = chainItem[i];
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)child.ItemValue;
                if( !bHaveFail && subItem.IsFail == CoBooleanType.True ) continue;
                // Each indent row carries two strings: the ID first, then the name.
                indent.Add( new TCoIndentItem( nLevel , new string[2] { subItem.SubjectContentId, subItem.SubjectContentName } ) );
                FillIndent( child , nLevel + 1 , indent , bHaveFail );
            }
        }

        /// <summary>
        /// 重新生成链表。
        /// </summary>
        private void ResetChainVessel()
        {
            // 创建
            m_ChainVessel = new TCoChainVessel();

            // 添加节点
            for( int i=0; i<m_Items.Count; i++ )
            {
                // A fresh vessel replaces the old one. Every item in m_Items is added, failed ones
                // included, because the IsFail filtering happens later in the Fill methods and the
                // query loops.
                TWbSubjectContentItem item = m_Items.Values[i];
                // The chain holds the same objects as m_Items. In-place edits such as a rename
                // therefore show in trees without a rebuild; only a changed parent link needs one.
                m_ChainVessel.Add( new TCoChainItem( item.SubjectContentId , item.ParentSubjectContentCode , item ) );
            }
        }

        //
        // 数据操作。
        //

        /// <summary>
        /// 判断科目内容是否存在。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容ID。</param>
        /// <returns>是否找到。</returns>
        public bool IsExsitsSubjectContent( string strSubjectContentId )
        {
            BeginRead();
            int index = IndexOf( strSubjectContentId );
            EndRead();
            return index != -1;
        }

        /// <summary>
        /// 更新数据后重新生成树状结构。
        /// </summary>
        public void ResetLinkedList()
        {
            // This holds the write lock while it rebuilds m_ChainVessel. AddOrModifySubjectContent
            // and Clear do not rebuild the chain, so callers use this method after them.
            BeginWrite();
            ResetChainVessel();
            EndWrite();
        }

        /// <summary>
        /// 添加或修改科目内容。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <param name="strSubjectContentName">科目内容名称。</param>
        /// <param name="strSubjectContentNumber">科目内容编码。</param>
        /// <param name="strSubjectContentCode">科目内容编码。</param>
        /// <param name="strParentSubjectContentCode">上级科目编码。</param>
        /// <param name="strSubjectId">科目 ID 。</param>
        /// <param name="IsFail">标记为删除。</param>
        public void AddOrModifySubjectContent( string strSubjectContentId , string strSubjectContentName , string strSubjectContentNumber , string strSubjectContentCode , string strParentSubjectContentCode , string strSubjectId , CoBooleanType IsFail )
        {
            BeginWrite();
            // Lookup and insertion share one write bracket, so no concurrent caller can add the
            // same ID between them and make Add throw on the duplicate key.
            TWbSubjectContentItem oRec = Locate( strSubjectContentId );
            if( oRec == null )
            {
                oRec = new TWbSubjectContentItem();
                oRec.SubjectContentId = strSubjectContentId;
                oRec.SubjectContentName = strSubjectContentName;
                oRec.SubjectContentNumber = strSubjectContentNumber;
                oRec.SubjectContentCode = strSubjectContentCode;
                oRec.ParentSubjectContentCode = strParentSubjectContentCode;
                oRec.SubjectId = strSubjectId;
                oRec.IsFail = IsFail;
                m_Items.Add( oRec.SubjectContentId , oRec );
            }
            else
            {
                // 修改科目内容
                oRec.SubjectContentId = strSubjectContentId;
                oRec.SubjectContentName = strSubjectContentName;
                oRec.SubjectContentNumber = strSubjectContentNumber;
                oRec.SubjectContentCode = strSubjectContentCode;
                oRec.ParentSubjectContentCode = strParentSubjectContentCode;
                oRec.SubjectId = strSubjectId;
                oRec.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 添加科目内容。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <param name="strSubjectContentName">科目内容名称。</param>
        /// <param name="strSubjectContentNumber">科目内容编码。</param>
        /// <param name="strSubjectContentCode">科目内容编码。</param>
        /// <param name="strParentSubjectContentCode">上级科目编码。</param>
        /// <param name="strSubjectId">科目 ID 。</param>
        /// <param name="IsFail">标记为删除。</param>
        public void AddSubjectContent( string strSubjectContentId , string strSubjectContentName , string strSubjectContentNumber , string strSubjectContentCode , string strParentSubjectContentCode , string strSubjectId , CoBooleanType IsFail )
        {
            BeginWrite();
            // An existing ID is left untouched and the chain is not rebuilt. The rebuild runs only
            // after a real insert, so the new item can be linked under its parent.
            if( IndexOf( strSubjectContentId ) == -1 )
            {
                TWbSubjectContentItem oRec = new TWbSubjectContentItem();
                oRec.SubjectContentId = strSubjectContentId;
                oRec.SubjectContentName = strSubjectContentName;
                oRec.SubjectContentNumber = strSubjectContentNumber;
                oRec.SubjectContentCode = strSubjectContentCode;
                oRec.ParentSubjectContentCode = strParentSubjectContentCode;
                oRec.SubjectId = strSubjectId;
                oRec.IsFail = IsFail;
                m_Items.Add( oRec.SubjectContentId , oRec );
                // 重建链树表
                ResetChainVessel();
            }
            EndWrite();
        }

        /// <summary>
        /// 修改科目内容。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <param name="strSubjectContentName">科目内容名称。</param>
        /// <param name="strSubjectContentNumber">科目内容编码。</param>
        /// <param name="strSubjectContentCode">科目内容编码。</param>
        /// <param name="strParentSubjectContentCode">上级科目编码。</param>
        /// <param name="strSubjectId">科目 ID 。</param>
        /// <param name="IsFail">标记为删除。</param>
        public void ModifySubjectContent( string strSubjectContentId , string strSubjectContentName , string strSubjectContentNumber , string strSubjectContentCode , string strParentSubjectContentCode , string strSubjectId , CoBooleanType IsFail )
        {
            BeginWrite();
            TWbSubjectContentItem oRec = Locate( strSubjectContentId );
            // The old parent code is saved before the fields are overwritten, because afterwards
            // only the new value is left to compare against.
            if( oRec != null )
            {
                // 记录原始的科目内容编码
                string strOrgSubjectContentCode = oRec.ParentSubjectContentCode;
                // 修改科目内容
                oRec.SubjectContentId = strSubjectContentId;
                // Changing the name, number, code, SubjectId or IsFail needs no rebuild, since the
                // chain holds this same object. Only a new ParentSubjectContentCode moves the
                // item, so the comparison below triggers ResetChainVessel only in that case.
                oRec.SubjectContentName = strSubjectContentName;
                oRec.SubjectContentNumber = strSubjectContentNumber;
                oRec.SubjectContentCode = strSubjectContentCode;
                oRec.ParentSubjectContentCode = strParentSubjectContentCode;
                oRec.SubjectId = strSubjectId;
                oRec.IsFail = IsFail;
                // 如果科目内容编码发生改变, 则重构树
                if( !oRec.ParentSubjectContentCode.Equals( strOrgSubjectContentCode ) ) ResetChainVessel();
            }
            EndWrite();
        }

        /// <summary>
        /// 移除科目内容。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        public void RemoveSubjectContent( string strSubjectContentId )
        {
            BeginWrite();
            int index = IndexOf( strSubjectContentId );
            if( index != -1 )
            {
                // RemoveAt uses the index found in the same write bracket. The chain is rebuilt
                // only when something was removed, so an unknown ID leaves both structures as they
                // were.
                m_Items.RemoveAt( index );
                // 重建链树表
                ResetChainVessel();
            }
            EndWrite();
        }

        /// <summary>
        /// 移除科目内容集。
        /// </summary>
        /// <param name="SubjectContentIds">科目内容的 ID 集合。</param>
        public void RemoveSubjectContent( string[] SubjectContentIds )
        {
            // Null and empty arrays return before the write bracket and without a rebuild.
            if( SubjectContentIds == null ) return;
            if( SubjectContentIds.Length == 0 ) return;

            BeginWrite();
            int index;
            // All the IDs are removed first and the chain is rebuilt once afterwards, even when no
            // ID matched.
            for( int i=0; i<SubjectContentIds.Length; i++ )
            {
                // IndexOf runs again for each ID because each RemoveAt shifts later positions.
                // Missing and repeated IDs give -1 and are skipped.
                index = IndexOf( SubjectContentIds[i] );
                if( index != -1 ) m_Items.RemoveAt( index );
            }
            // 重建链树表
            ResetChainVessel();
            EndWrite();
        }

        /// <summary>
        /// 由科目编码和树节点情况获取科目内容树状结构。
        /// </summary>
        /// <param name="strSubjectCode">科目编码。</param>
        /// <param name="strRootId">树ID。</param>
        /// <param name="strRootName">树名称。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        /// <returns>树根。</returns>
        public TCoTree GetSubjectContentTree( string strSubjectCode , string strRootId , string strRootName , bool bHaveFail )
        {
            // The root ID and name are trimmed for the root node, which stands for no record in
            // the pool.
            strRootId = TCoStringAffair.TrimString( strRootId);
            strRootName = TCoStringAffair.TrimString( strRootName );
            TCoTree oTree = new TCoTree( new TCoNodeInfo( strRootId , strRootName ) );
            BeginRead();
            // Only the chain's stair items are tested against strSubjectCode. Each match becomes a
            // child of the root, and FillTree adds its descendants without testing their
            // SubjectId.
            for( int i=0; i<m_ChainVessel.StairCount; i++ )
            {
                TCoChainItem item = m_ChainVessel.GetStairItem( i );
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)item.ItemValue;
                if( !bHaveFail && subItem.IsFail == CoBooleanType.True ) continue;
                // SubjectId is compared exactly, with no trimming of strSubjectCode. An item's SubjectId
                // is never null: its setter turns null into "".
                if( subItem.SubjectId.Equals( strSubjectCode ) )
                {
                    TCoTree node = oTree.AddInfo( new TCoNodeInfo( subItem.SubjectContentId , subItem.SubjectContentName ) );
                    // 子链树生成
                    FillTree( item , node , bHaveFail );
                }
            }
            EndRead();
            return oTree;
        }

        /// <summary>
        /// 由科目编码和树节点情况获取科目内容树状结构( 除根节点 )。
        /// </summary>
        /// <param name="strSubjectCode">科目编码。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        /// <returns>树根。</returns>
        public TCoTree GetSubjectContentTree( string strSubjectCode , bool bHaveFail )
        {
            // Passes an empty root ID and name, so the returned tree's root node is a placeholder
            // above the matching items.
            return GetSubjectContentTree( strSubjectCode , "" , "" , bHaveFail );
        }

        /// <summary>
        /// 由科目内容编码获取科目内容子树。
        /// </summary>
        /// <param name="strKey">科目内容编码。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        /// <returns>树根。</returns>
        public TCoTree GetSubjectContentTreeBySubjectContentCode( string strKey , bool bHaveFail )
        {
            // The trimmed key goes straight to m_ChainVessel's indexer. Its entries were added
            // with SubjectContentId as their first value.
            strKey = TCoStringAffair.TrimString( strKey );
            TCoTree oTree = null;
            BeginRead();
            TCoChainItem item = m_ChainVessel[strKey];
            // An unknown key yields an empty TCoTree rather than null.
            if( item == null ) oTree = new TCoTree();
            else
            {
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)item.ItemValue;
                // The found item itself becomes the root and stays in even when it is failed and
                // bHaveFail is false; only its descendants are filtered.
                oTree = new TCoTree( new TCoNodeInfo( subItem.SubjectContentId , subItem.SubjectContentName ) );
                // 子链树生成
                FillTree( item , oTree , bHaveFail );
            }
            EndRead();
            return oTree;
        }

        /// <summary>
        /// 由科目内容 ID 获取科目内容。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <returns>科目内容对象( 反复制品 )。</returns>
        public TWbSubjectContentItem GetSubjectContent( string strSubjectContentId )
        {
            BeginRead();
            TWbSubjectContentItem rec = Locate( strSubjectContentId );
            // Clone runs inside the bracket, so no writer changes the entry while it is being
            // copied; the pool keeps the stored object.
            if( rec != null ) rec = (TWbSubjectContentItem)rec.Clone();
            EndRead();
            return rec;
        }

        /// <summary>
        /// 由科目内容 ID 获取科目内容名称。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <returns>科目内容名称( 未找到时为 "" )。</returns>
        public string GetSubjectContentName( string strSubjectContentId )
        {
            // 获取科目内容
            BeginRead();
            TWbSubjectContentItem oRec = Locate( strSubjectContentId );
            // A missing ID yields "" rather than null.
            string strResult = oRec == null ? "" : oRec.SubjectContentName;
            EndRead();
            return strResult;
        }

        /// <summary>
        /// 由科目内容 ID 集合获取科目内容名称集 。
        /// </summary>
        /// <param name="SubjectContentIds">科目内容 ID 集。</param>
        /// <returns>科目内容名称。</returns>
        public Dictionary<string, string> GetSubjectContentNames( string[] SubjectContentIds )
        {
            // 判断待返回值是否存在
            if( ( SubjectContentIds == null ) || ( SubjectContentIds.Length == 0 ) ) return new Dictionary<string, string>();

            // 截取有效 ID
            StringCollection IdList = TCoStringSetAffair.PickStrings( SubjectContentIds , true , true , true , true );
            // Returns before taking the read bracket when PickStrings leaves no ID.
            if( IdList.Count == 0 ) return new Dictionary<string, string>();

            Dictionary<string, string> InstResult = new Dictionary<string, string>();

            // 获取指定科目内容名称
            BeginRead();
            // PickStrings has trimmed the IDs. IDs not found are left out of the dictionary.
            for( int i=0; i<IdList.Count; i++ ) if( m_Items.ContainsKey( IdList[i] ) ) InstResult.Add( IdList[i] , m_Items[IdList[i]].SubjectContentName );
            EndRead();
            return InstResult;
        }

        /// <summary>
        /// 由删除标记获取科目内容集。
        /// </summary>
        /// <param name="IsFail">删除标记。</param>
        /// <returns>被查找的科目内容集; 记录集( 反复制品 )。</returns>
        public TWbSubjectContentItem[] GetSubjectContents( CoBooleanType IsFail )
        {
            // CoBooleanType.Unknown means no filter and goes to the parameterless overload. That
            // overload takes its own read bracket, and this call happens before BeginRead, so the
            // brackets never nest.
            if( IsFail == CoBooleanType.Unknown ) return GetSubjectContents();
            else
            {
                BeginRead();
                List<TWbSubjectContentItem> oList = new List<TWbSubjectContentItem>();
                // Only records whose IsFail equals the requested True or False value are cloned,
                // in key order.
                for( int i=0; i<m_Items.Count; i++ ) if( m_Items.Values[i].IsFail == IsFail ) oList.Add( (TWbSubjectContentItem)m_Items.Values[i].Clone() );
                EndRead();
                return oList.ToArray();
            }
        }

        /// <summary>
        /// 获取科目内容集。
        /// </summary>
        /// <returns>科目内容集; 记录集( 反复制品 )。</returns>
        public TWbSubjectContentItem[] GetSubjectContents()
        {
            BeginRead();
            TWbSubjectContentItem[] curResult = new TWbSubjectContentItem[m_Items.Count];
            // One clone per entry, in key order, all within one bracket, so the array length
            // matches the count read at its start.
            for( int i=0; i<m_Items.Count; i++ ) curResult[i] = (TWbSubjectContentItem)m_Items.Values[i].Clone();
            EndRead();
            return curResult;
        }

        /// <summary>
        /// 由 ID 队列获取科目内容队列。
        /// </summary>
        /// <param name="SubjectContentIds">科目内容的 ID 集合。</param>
        /// <returns>科目内容队列; 记录集( 反复制品 )。</returns>
        public TWbSubjectContentItem[] GetSubjectContents( string[] SubjectContentIds )
        {
            // 判断待返回值是否存在
            if( ( SubjectContentIds == null ) || ( SubjectContentIds.Length == 0 ) ) return new TWbSubjectContentItem[0];

            // 截取有效 ID
            StringCollection IdList = TCoStringSetAffair.PickStrings( SubjectContentIds , true , true , true , true );
            if( IdList.Count == 0 ) return new TWbSubjectContentItem[0];

            List<TWbSubjectContentItem> oList = new List<TWbSubjectContentItem>();

            // 获取指定科目内容
            BeginRead();
            TWbSubjectContentItem oRec;
            for( int i=0; i<IdList.Count; i++ )
            {
                // Results keep IdList order and leave out unknown IDs, so the array may be shorter
                // than the input.
                oRec = Locate( IdList[i] );
                if( oRec != null ) oList.Add( (TWbSubjectContentItem)oRec.Clone() );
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
            // Only m_Items is emptied. m_ChainVessel still refers to the removed objects until it
            // is rebuilt, and m_dtUpdateTime keeps its value.
            m_Items.Clear();
            EndWrite();
        }

        /// <summary>
        /// 由科目内容 ID 获取科目内容全路径名称。
        /// </summary>
        /// <param name="strSubjectContentId">科目内容 ID 。</param>
        /// <param name="strConnector">连接符。</param>
        /// <returns>科目内容路径名称( 未找到时为 "" )。</returns>
        public string GetSubjectContentName( string strSubjectContentId , string strConnector )
        {
            // The ID is trimmed here because it goes straight to m_ChainVessel rather than through
            // IndexOf.
            strSubjectContentId = TCoStringAffair.TrimString( strSubjectContentId );
            // 无参检查
            if( strConnector == null ) strConnector = "";
            // 获取科目内容路径名称
            StringBuilder strResult = new StringBuilder();
            BeginRead();
            TCoChainItem item = m_ChainVessel[strSubjectContentId];
            if( item != null )
            {
                // The path is built leaf first, then each ancestor's name plus strConnector is
                // inserted at the front. Example with "/": Overtime under Labour under Cost goes
                // Overtime, Labour/Overtime, Cost/Labour/Overtime. A null connector joins names
                // with nothing between them, and an unknown ID returns "". IsFail is not checked
                // along the path.
                strResult.Append( ((TWbSubjectContentItem)item.ItemValue).SubjectContentName );
                while( item.Parent != null )
                {
                    strResult.Insert( 0 , ((TWbSubjectContentItem)item.Parent.ItemValue).SubjectContentName + strConnector );
                    item = item.Parent;
                }
            }
            EndRead();
            return strResult.ToString();
        }

        /// <summary>
        /// 由科目编码和树节点情况获取科目内容树状列表。
        /// </summary>
        /// <param name="strSubjectId">科目ID。</param>
        /// <param name="strIndent">缩进顺序。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        /// <returns>树根。</returns>
        public TCoIndentVessel GetSubjectContentIndent( string strSubjectId , string strIndent , bool bHaveFail )
        {
            // Unlike GetSubjectContentTree, this method trims the subject ID before the exact
            // comparison with each stair item's SubjectId.
            strSubjectId = TCoStringAffair.TrimString( strSubjectId );
            TCoIndentVessel oIndent = new TCoIndentVessel();
            // The indent string is stored on the vessel as given, untrimmed.
            oIndent.Indent = strIndent;
            BeginRead();
            // 根节点生成
            for( int i=0; i<m_ChainVessel.StairCount; i++ )
            {
                TCoChainItem item = m_ChainVessel.GetStairItem( i );
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)item.ItemValue;
                if( !bHaveFail && subItem.IsFail == CoBooleanType.True ) continue;
                if( subItem.SubjectId.Equals( strSubjectId ) )
                {
                    // Matching stair items become level-0 rows, and FillIndent starts their
                    // children at level 1.
                    oIndent.Add( new TCoIndentItem( 0 , new string[2] { subItem.SubjectContentId , subItem.SubjectContentName } ) );
                    // 子链列表生成
                    FillIndent( item , 1 , oIndent , bHaveFail );
                }
            }
            EndRead();
            return oIndent;
        }

        /// <summary>
        /// 由科目内容 ID 获取与其有连接的科目内容的 ID 集合 。
        /// </summary>
        /// <param name="strId">科目内容 ID 。</param>
        /// <param name="bHaveFail">是否包括删除标记的科目内容。</param>
        /// <returns>科目内容 ID 集; 不定长数组, 2011-7-16 已修改。</returns>
        public ArrayList GetSubjectContentIds( string strId , bool bHaveFail )
        {
            // Trimmed because the ID indexes the chain vessel directly.
            strId = TCoStringAffair.TrimString( strId );
            ArrayList oResult = null;
            BeginRead();
            TCoChainItem item = m_ChainVessel[strId];
            // An unknown ID yields an empty list rather than null.
            if( item == null ) oResult = new ArrayList();
            else
            {
                TWbSubjectContentItem subItem = (TWbSubjectContentItem)item.ItemValue;
                oResult = new ArrayList();
                // The starting ID is added without any check, so it appears even when that item is
                // failed and bHaveFail is false. FillSubjectContentId filters only the
                // descendants.
                oResult.Add( subItem.SubjectContentId );
                // 子链列表生成
                FillSubjectContentId( item , oResult , bHaveFail );
            }
            EndRead();
            return oResult;
        }
    }
}
