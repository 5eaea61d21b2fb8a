/*
 * Keeps an in-memory pool of chapter records keyed by chapter ID and derives a parent-child chain
 * from it for hierarchical views. Every public access to the two collections is wrapped in
 * BeginRead/EndRead or BeginWrite/EndWrite. m_Items is the primary store for lookups, adds, edits
 * and removals. m_ChainVessel is rebuilt from scratch out of m_Items by ResetChainVessel, with
 * items added in Order-then-ID sequence. The tree, indent, ID-list and full-name views read only
 * m_ChainVessel and walk it recursively, skipping discarded chapters and their subtrees unless
 * asked to include them; AddOrModifyChapter and Clear do not rebuild the chain, so ResetLinkedList
 * must follow them before those views reflect the change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Chapter
{
	/// <summary>
	/// 章节信息池
	/// </summary>
	public class TWbChapterPool:TCoRwObject
	{
		/// <summary>
		/// Primary store keyed by ChapterId; ChapterIds and GetChapters return entries in this
		/// list's key order, not by Order.
		/// </summary>
		private SortedList<string,TWbChapterItem> m_Items;
		/// <summary>
		/// Parent-child chain built from m_Items by ResetChainVessel; each rebuild replaces it with
		/// a new instance rather than editing it in place.
		/// </summary>
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Its accessors take no lock, unlike the members that touch the collections.
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// Starts with an empty pool and chain, and UpdateTime at DateTime.MinValue until a caller
		/// sets it.
		/// </summary>
		public TWbChapterPool()
		{
			m_Items=new SortedList<string,TWbChapterItem>();
			m_ChainVessel=new TCoChainVessel();
			m_dtUpdateTime=DateTime.MinValue;
		}

		#region Public Properties
		/// <summary>
		/// 获取指定章节数量
		/// </summary>
		public int ChapterCount
		{
			get
			{
				this.BeginRead();
				int iCount=m_Items.Count;
				this.EndRead();
				return iCount;
			}
		}

		/// <summary>
		/// 获取指定章节ID
		/// </summary>
		public string[] ChapterIds
		{
			get
			{
				StringCollection strCollection=new StringCollection();
				this.BeginRead();
				// Keys are copied under the read lock, so the array is a snapshot that later pool
				// changes do not affect.
				string[] strResult=new string[m_Items.Count];
				for(int i=0;i<m_Items.Count;i++)strResult[i]=m_Items.Keys[i];
				this.EndRead();
				return strResult;
			}
		}

		public DateTime UpdateTime
		{
			get{return m_dtUpdateTime;}
			set{m_dtUpdateTime=value;}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// 获取指定章节的存储位置
		/// </summary>
		/// <param name="strChapterId">章节ID</param>
		/// <returns>y/-1</returns>
		private int IndexOf(string strChapterId)
		{
			// Lookups trim the ID, as the ChapterId setter does for the stored keys.
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strChapterId));
		}

		/// <summary>
		/// 定位指定章节
		/// </summary>
		/// <param name="strChapterId">章节ID</param>
		/// <returns>章节信息/null</returns>
		private TWbChapterItem Locate(string strChapterId)
		{
			// Returns the stored instance, not a copy; callers must already hold a lock, and the
			// public getters clone it before handing it out.
			int iIndex=IndexOf(strChapterId);
			if(iIndex==-1)return null;
			else return m_Items.Values[iIndex];
		}

		/// <summary>
		/// 填充章节树形视图
		/// </summary>
		/// <param name="chainItem">章节链表项</param>
		/// <param name="tree">树形视图</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		private void FillTree(TCoChainItem chainItem,TCoTree tree,bool bHaveFail)
		{
			// Each child is attached under the node whose ID is this item's ChapterId, and the
			// recursion then continues from the new subtree, so the output mirrors the chain
			// depth-first; chapterItem is read only for that ID.
			TWbChapterItem chapterItem=(TWbChapterItem)chainItem.ItemValue;	
			for(int i=0;i<chainItem.Count;i++)
			{
				TCoChainItem childItem=chainItem[i];
				TWbChapterItem childInfo=(TWbChapterItem)childItem.ItemValue;
				// Skipping a discarded child also drops its whole subtree, including descendants
				// that are not discarded themselves.
				if(!bHaveFail&&childInfo.IsFail==CoBooleanType.True)continue;
				else
				{
					TCoTree newTree=tree.AddInfo(chapterItem.ChapterId,new TCoNodeInfo(childInfo.ChapterId,childInfo.ChapterName));
					FillTree(childItem,newTree,bHaveFail);
				}
			}
		}

		/// <summary>
		/// 填充章节Id集合
		/// </summary>
		/// <param name="chainItem">章节链表项</param>
		/// <param name="ChapterId">章节Id集合</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		private void FillChapterId(TCoChainItem chainItem,ArrayList ChapterId,bool bHaveFail)
		{			
			// Appends IDs in depth-first preorder, so a child's ID comes before the IDs of all its
			// descendants.
			for(int i=0;i<chainItem.Count;i++)
			{
				TCoChainItem childItem=chainItem[i];
				TWbChapterItem childInfo=(TWbChapterItem)childItem.ItemValue;
				// Same pruning as in FillTree: a discarded child takes its descendants out of the
				// list.
				if(!bHaveFail&&childInfo.IsFail==CoBooleanType.True)continue;
				else
				{
					ChapterId.Add(childInfo.ChapterId);
					FillChapterId(childItem,ChapterId,bHaveFail);
				}
			}
		}

		/// <summary>
		/// 填充章节缩进视图
		/// </summary>
		/// <param name="chainItem">章节链表项</param>
		/// <param name="nLevel">缩进级别</param>
		/// <param name="indent">缩进视图</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		private void FillIndent(TCoChainItem chainItem,int nLevel,TCoIndentVessel indent,bool bHaveFail)
		{
			// Each child gets nLevel and its own children nLevel+1; called with 1, the
			// grandchildren of the start item land at level 2.
			for(int i=0;i<chainItem.Count;i++)
			{
				TCoChainItem childItem=chainItem[i];
				TWbChapterItem childInfo=(TWbChapterItem)childItem.ItemValue;	
				if(!bHaveFail&&childInfo.IsFail==CoBooleanType.True)continue;
				else
				{
					indent.Add(new TCoIndentItem(nLevel,new string[]{childInfo.ChapterId,childInfo.ChapterName}));
					FillIndent(childItem,nLevel+1,indent,bHaveFail);
				}
			}
		}

		/// <summary>
		/// 重置链表视图
		/// </summary>
		private void ResetChainVessel()
		{			
			//获取有序本次列表
			TWbChapterItem chapterItem=new TWbChapterItem();
			// The composite key sorts by Order first and by ChapterId among equal orders; padding
			// to ten digits makes string order follow the number, e.g. Order 3 gives 0000000003_ID
			// and sorts before Order 12 as 0000000012_ID, whereas unpadded "3" would sort after
			// "12". ChapterId is unique in m_Items, so these keys never collide.
			SortedList<string,TWbChapterItem> copyItems=new SortedList<string,TWbChapterItem>();
			// A fresh vessel is created so that links of removed chapters do not remain.
			m_ChainVessel=new TCoChainVessel();
			for(int i=0;i<m_Items.Count;i++)
			{
				chapterItem=m_Items.Values[i];
				copyItems.Add(chapterItem.Order.ToString().PadLeft(10,'0')+"_"+chapterItem.ChapterId,chapterItem);
			}
			for(int i=0;i<copyItems.Count;i++)
			{
				chapterItem=copyItems.Values[i];
				// Each link records the chapter's ID and its parent code, and the vessel receives
				// the items in the sorted sequence built above.
				m_ChainVessel.Add(new TCoChainItem(chapterItem.ChapterId,chapterItem.ParentCharpterCode,chapterItem));
			}		
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// 检查是否存在指定章节
		/// </summary>
		/// <param name="strChapterId">章节ID</param>
		/// <returns>true/false</returns>
		public bool IsExsitsChapter(string strChapterId)
		{
			this.BeginRead();
			int iIndex=IndexOf(strChapterId);
			this.EndRead();
			return iIndex!=-1;
		}

		/// <summary>
		/// 重置链表
		/// </summary>
		public void ResetLinkedList()
		{
			// Takes the write lock, like the other methods that rebuild the chain vessel.
			this.BeginWrite();
			ResetChainVessel();
			this.EndWrite();
		}

		/// <summary>
		/// 增添或修改章节信息
		/// </summary>
		/// <param name="strChapterId">章节ID</param>
		/// <param name="strChapterName">章节名称</param>
		/// <param name="strChapterCode">章节编码</param>
		/// <param name="strRootChapterCode">根章节编码</param>
		/// <param name="strParentCharpterCode">父章节编码</param>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="nOrder">章节序号</param>
		/// <param name="IsFail">是否废弃</param>
		public void AddOrModifyChapter(string strChapterId,string strChapterName,string strChapterCode,string strRootChapterCode,string strParentCharpterCode,string strTeachingMaterialCode,int nOrder,CoBooleanType IsFail)
		{
			this.BeginWrite();
			// Found items are edited in place and new ones are added, but neither branch calls
			// ResetChainVessel, so chain-based views stay stale until ResetLinkedList runs; a
			// batch of upserts can thus share one rebuild.
			TWbChapterItem chapterInfo=Locate(strChapterId);
			if(chapterInfo==null)
			{
				//添加到池
				chapterInfo=new TWbChapterItem();
				chapterInfo.ChapterId=strChapterId;
				chapterInfo.ChapterName=strChapterName;
				chapterInfo.ChapterCode=strChapterCode;
				chapterInfo.RootChapterCode=strRootChapterCode;
				chapterInfo.ParentCharpterCode=strParentCharpterCode;
				chapterInfo.TeachingMaterialCode=strTeachingMaterialCode;
				chapterInfo.IsFail=IsFail;
				chapterInfo.Order=nOrder;
				// Keyed by the value read back from ChapterId, so the key matches what IndexOf
				// looks up.
				m_Items.Add(chapterInfo.ChapterId,chapterInfo);
			}
			else 
			{
				//修改池
				string strParentCode=chapterInfo.ParentCharpterCode;
				chapterInfo.ChapterId=strChapterId;
				chapterInfo.ChapterName=strChapterName;
				chapterInfo.ChapterCode=strChapterCode;
				chapterInfo.RootChapterCode=strRootChapterCode;
				chapterInfo.ParentCharpterCode=strParentCharpterCode;
				chapterInfo.TeachingMaterialCode=strTeachingMaterialCode;
				chapterInfo.IsFail=IsFail;
				chapterInfo.Order=nOrder;
			}
			this.EndWrite();
		}

		/// <summary>
		/// 添加章节信息
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <param name="strChapterName">章节名称</param>
		/// <param name="strChapterCode">章节编码</param>
		/// <param name="strRootChapterCode">根章节编码</param>
		/// <param name="strParentCharpterCode">父章节编码</param>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="nOrder">章节序号</param>
		/// <param name="IsFail">是否废弃</param>
		public void AddChapter(string strChapterId,string strChapterName,string strChapterCode,string strRootChapterCode,string strParentCharpterCode,string strTeachingMaterialCode,int nOrder,CoBooleanType IsFail)
		{
			this.BeginWrite();
			// An ID already in the pool is ignored: the existing record stays unchanged and no
			// rebuild happens.
			if(IndexOf(strChapterId)==-1)
			{
				TWbChapterItem chapterInfo=new TWbChapterItem();
				chapterInfo.ChapterId=strChapterId;
				chapterInfo.ChapterName=strChapterName;
				chapterInfo.ChapterCode=strChapterCode;
				chapterInfo.RootChapterCode=strRootChapterCode;
				chapterInfo.ParentCharpterCode=strParentCharpterCode;
				chapterInfo.TeachingMaterialCode=strTeachingMaterialCode;
				chapterInfo.IsFail=IsFail;
				chapterInfo.Order=nOrder;
				m_Items.Add(chapterInfo.ChapterId,chapterInfo);
				// Rebuilds immediately, so the new chapter appears in the tree and indent views
				// without a ResetLinkedList call.
				ResetChainVessel();
			}
			this.EndWrite();
		}

		/// <summary>
		/// 修改章节信息
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <param name="strChapterName">章节名称</param>
		/// <param name="strChapterCode">章节编码</param>
		/// <param name="strRootChapterCode">根章节编码</param>
		/// <param name="strParentCharpterCode">父章节编码</param>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="nOrder">章节序号</param>
		/// <param name="IsFail">是否废弃</param>
		public void ModifyChapter(string strChapterId,string strChapterName,string strChapterCode,string strRootChapterCode,string strParentCharpterCode,string strTeachingMaterialCode,int nOrder,CoBooleanType IsFail)
		{
			this.BeginWrite();
			TWbChapterItem chapterInfo=Locate(strChapterId);
			// Unknown IDs are ignored without error.
			if(chapterInfo!=null)
			{
				string strParentCode=chapterInfo.ParentCharpterCode;
				chapterInfo.ChapterId=strChapterId;
				chapterInfo.ChapterName=strChapterName;
				chapterInfo.ChapterCode=strChapterCode;
				chapterInfo.RootChapterCode=strRootChapterCode;
				chapterInfo.ParentCharpterCode=strParentCharpterCode;
				chapterInfo.TeachingMaterialCode=strTeachingMaterialCode;
				chapterInfo.IsFail=IsFail;
				chapterInfo.Order=nOrder;
				// Only a parent change triggers a rebuild, so a changed Order alone leaves
				// siblings in their old sequence. The setter turns a null parent code into "", so Equals
				// never meets null.
				if(!chapterInfo.ParentCharpterCode.Equals(strParentCode))ResetChainVessel();
			}
			this.EndWrite();
		}

		/// <summary>
		/// 移除指定章节
		/// </summary>
		/// <param name="strChapterId">章节ID</param>
		public void RemoveChapter(string strChapterId)
		{	
			this.BeginWrite();
			int iIndex=IndexOf(strChapterId);
			// The chain is rebuilt only when a chapter was actually removed.
			if(iIndex!=-1)
			{
				m_Items.RemoveAt(iIndex);
				ResetChainVessel();
			}
			this.EndWrite();
		}

		/// <summary>
		/// 移除指定章节
		/// </summary>
		/// <param name="ChapterIds">章节Id集合</param>
		public void RemoveChapter(string[] ChapterIds)
		{
			// Null or empty input returns before the lock is taken.
			if(ChapterIds==null)return;
			if(ChapterIds.Length==0)return;
			this.BeginWrite();		
			for(int i=0;i<ChapterIds.Length;i++)
			{
				int iIndex=IndexOf(ChapterIds[i]);	
				// IDs not in the pool are skipped, and a repeated ID is harmless because its
				// second lookup misses.
				if(iIndex!=-1)m_Items.RemoveAt(iIndex);
			}
			// One rebuild covers all removals, and it runs even when nothing matched.
			ResetChainVessel();
			this.EndWrite();
		}

		/// <summary>
		/// 获取章节树形视图
		/// </summary>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="strRootId">根节点章节ID</param>
		/// <param name="strRootName">根节点章节名称</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		/// <returns>章节树形视图</returns>
		public TCoTree GetChapterTree(string strTeachingMaterialCode,string strRootId,string strRootName,bool bHaveFail)
		{
			// The root node uses the trimmed ID and name; the two-argument overload passes empty
			// strings for both.
			strRootId=TCoStringAffair.TrimString(strRootId);
			strRootName=TCoStringAffair.TrimString(strRootName);
			TCoTree teachingMaterialTree=new TCoTree(new TCoNodeInfo(strRootId,strRootName));
			this.BeginRead();
			// Only the items returned by GetStairItem are checked against the teaching material
			// code; FillTree adds their descendants without checking it. Unlike GetChapterIndent,
			// strTeachingMaterialCode is compared as passed, without trimming.
			for(int i=0;i<m_ChainVessel.StairCount;i++)
			{
				TCoChainItem chainItem=m_ChainVessel.GetStairItem(i);
				TWbChapterItem chapterItem=(TWbChapterItem)chainItem.ItemValue;
				if(!bHaveFail&&chapterItem.IsFail==CoBooleanType.True)continue;
				else
				{
					if(chapterItem.TeachingMaterialCode.Equals(strTeachingMaterialCode))
					{
						// Each matching chapter becomes a direct child of the root node.
						TCoTree chapterTree=teachingMaterialTree.AddInfo(new TCoNodeInfo(chapterItem.ChapterId,chapterItem.ChapterName));
						FillTree(chainItem,chapterTree,bHaveFail);
					}
				}
			}
			this.EndRead();
			return teachingMaterialTree;
		}

		/// <summary>
		/// 获取章节树形视图
		/// </summary>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		/// <returns>章节树形视图</returns>
		public TCoTree GetChapterTree(string strTeachingMaterialCode,bool bHaveFail)
		{
			return GetChapterTree(strTeachingMaterialCode,"","",bHaveFail);
		}

		/// <summary>
		/// 获取章节树形视图
		/// </summary>
		/// <param name="strKey">章节编码</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		/// <returns>章节树形视图</returns>
		public TCoTree GetChapterTreeByChapterCode(string strKey,bool bHaveFail)
		{
			strKey=TCoStringAffair.TrimString(strKey);
			TCoTree chapterTree=null;
			this.BeginRead();
			// The lookup uses the trimmed key against the chain vessel, not m_Items, so a chapter
			// added by AddOrModifyChapter is not found before the next rebuild. An unmatched key
			// yields an empty TCoTree, and a matched start chapter is included even when
			// discarded, since bHaveFail filters only its descendants.
			TCoChainItem chainItem =m_ChainVessel[strKey];
			if(chainItem==null)chapterTree=new TCoTree();
			else
			{
				TWbChapterItem chapterItem=(TWbChapterItem)chainItem.ItemValue;
				chapterTree=new TCoTree(new TCoNodeInfo(chapterItem.ChapterId,chapterItem.ChapterName));
				FillTree(chainItem,chapterTree,bHaveFail);
			}
			this.EndRead();
			return chapterTree;
		}
		
		/// <summary>
		/// 获取指定的章节信息
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <returns>章节信息</returns>
		public TWbChapterItem GetChapter(string strChapterId)
		{
			this.BeginRead();
			TWbChapterItem chapterItem=Locate(strChapterId);
			// The caller gets a clone, never the pooled instance; unknown IDs return null.
			if(chapterItem!=null)chapterItem=(TWbChapterItem)chapterItem.Clone();
			this.EndRead();
			return chapterItem;
		}

		/// <summary>
		/// 获取章节名称
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <returns>章节名称</returns>
		public string GetChapterName(string strChapterId)
		{
			this.BeginRead();
			TWbChapterItem chapterItem=Locate(strChapterId);
			// Unknown IDs give an empty string rather than null.
			string strChapterName=(chapterItem==null)?"":chapterItem.ChapterName;
			this.EndRead();
			return strChapterName;
		}

		/// <summary>
		/// 获取章节名称
		/// </summary>
		/// <param name="ChapterIds">章节Id集合</param>
		/// <returns>章节名称</returns>
		public Dictionary<string,string> GetChapterNames(string[] ChapterIds)
		{
			// Null or empty input, or nothing left after PickStrings, gives an empty dictionary
			// without taking the lock.
			if(ChapterIds==null||ChapterIds.Length==0)return new Dictionary<string, string>();
			StringCollection chapterIdCollection=TCoStringSetAffair.PickStrings(ChapterIds,true,true,true,true);
			if(chapterIdCollection.Count==0)return new Dictionary<string, string>();
			Dictionary<string,string> ChapterNames=new Dictionary<string,string>();
			this.BeginRead();
			for(int i=0;i<chapterIdCollection.Count;i++)
			{
				// IDs not in the pool are left out, so the dictionary can have fewer entries than
				// were requested.
				if(m_Items.ContainsKey(chapterIdCollection[i]))
				ChapterNames.Add(chapterIdCollection[i], m_Items[chapterIdCollection[i]].ChapterName);
			}
			this.EndRead();
			return ChapterNames;
		}

		/// <summary>
		/// 获取指定的章节列表
		/// </summary>
		/// <param name="IsFail">是否废弃,-1表示不考虑该参数</param>
		/// <returns>章节列表</returns>
		public TWbChapterItem[] GetChapters(CoBooleanType IsFail)
		{
			if((int)IsFail==-1)return this.GetChapters();
			this.BeginRead();
			List<TWbChapterItem> items=new List<TWbChapterItem>();
			// Any value other than -1 keeps only the items whose IsFail equals it exactly, cloned
			// in key order.
			for(int i=0;i<m_Items.Count;i++)
			{
				if(m_Items.Values[i].IsFail==IsFail)items.Add((TWbChapterItem)m_Items.Values[i].Clone());
			}
			this.EndRead();
			return items.ToArray();
		}

		/// <summary>
		/// 获取章节列表
		/// </summary>
		public TWbChapterItem[] GetChapters()
		{
			this.BeginRead();
			TWbChapterItem[] result=new TWbChapterItem[m_Items.Count];
			// Results are clones in m_Items key order.
			for(int i=0;i<m_Items.Count;i++)result[i]=(TWbChapterItem)m_Items.Values[i].Clone();
			this.EndRead();
			return result;
		}

		/// <summary>
		/// 获取章节列表
		/// </summary>
		/// <param name="ChapterIds">章节Id集合</param>
		public TWbChapterItem[] GetChapters(string[] ChapterIds)
		{
			if(ChapterIds==null||ChapterIds.Length==0)return new TWbChapterItem[0];
			StringCollection chapterIdCollection=TCoStringSetAffair.PickStrings(ChapterIds,true,true,true,true);
			if(chapterIdCollection.Count==0)return new TWbChapterItem[0];
			List<TWbChapterItem> chapters=new List<TWbChapterItem>();
			this.BeginRead();
			for(int i=0;i<chapterIdCollection.Count;i++)
			{
				// Missing IDs are dropped, and the result follows the order of the picked ID
				// collection.
				TWbChapterItem chapterInfo=Locate(chapterIdCollection[i]);
				if(chapterInfo!=null)chapters.Add((TWbChapterItem)chapterInfo.Clone());
			}
			this.EndRead();
			return chapters.ToArray();			
		}

		/// <summary>
		/// 清空池
		/// </summary>
		public void Clear()
		{
			this.BeginWrite();
			// Only m_Items is emptied; m_ChainVessel keeps the old hierarchy, so chain-based views
			// still return it until ResetLinkedList or a rebuilding method runs.
			m_Items.Clear();
			this.EndWrite();
		}

		/// <summary>
		/// 获取指定章节名称(包括连接该章节的父级章节)
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <param name="strConnector">连接章节的符号</param>
		/// <returns>章节名称</returns>
		public string GetChapterName(string strChapterId,string strConnector)
		{
			strChapterId=TCoStringAffair.TrimString(strChapterId);
			// A null connector joins the names with nothing between them.
			if(strConnector==null)strConnector="";
			StringBuilder sbChapterName=new StringBuilder();
			this.BeginRead();
			TCoChainItem item=m_ChainVessel[strChapterId];
			if(item!=null)
			{
				sbChapterName.Append(((TWbChapterItem)item.ItemValue).ChapterName);
				// Walks up through the parents, inserting each ancestor's name plus the connector
				// at the front, so the result reads root first: for C under B under A with "/",
				// the text grows from C to B/C to A/B/C. An ID not in the chain gives an empty
				// string.
				while(item.Parent!=null)
				{
					sbChapterName.Insert(0,((TWbChapterItem)item.Parent.ItemValue).ChapterName+strConnector);
					item=item.Parent;
				}
			}
			this.EndRead();
			return sbChapterName.ToString();
		}

		/// <summary>
		/// 获取章节缩进视图
		/// </summary>
		/// <param name="strTeachingMaterialCode">教材编码</param>
		/// <param name="strIndent">缩进字符</param>
		/// <param name="bHaveFail">是否包含废弃项</param>
		/// <returns>章节缩进视图</returns>
		public TCoIndentVessel GetChapterIndent(string strTeachingMaterialCode,string strIndent,bool bHaveFail)
		{
			strTeachingMaterialCode=TCoStringAffair.TrimString(strTeachingMaterialCode);
			TCoIndentVessel indentVessel=new TCoIndentVessel();
			indentVessel.Indent=strIndent;
			this.BeginRead();
			for(int i=0;i<m_ChainVessel.StairCount;i++)
			{
				TCoChainItem chainItem=m_ChainVessel.GetStairItem(i);				
				TWbChapterItem chapterItem=(TWbChapterItem)chainItem.ItemValue;	
				if(!bHaveFail&&chapterItem.IsFail==CoBooleanType.True)continue;
				else
				{
					if(chapterItem.TeachingMaterialCode.Equals(strTeachingMaterialCode))
					{
						// Matching chapters sit at level 0, and their descendants at level 1 and
						// deeper.
						indentVessel.Add(new TCoIndentItem(0,new string[]{chapterItem.ChapterId,chapterItem.ChapterName}));
						FillIndent(chainItem,1,indentVessel,bHaveFail);
					}
				}
			}
			this.EndRead();
			return indentVessel;
		}

		/// <summary>
		/// 获取该章节的章节Id集合
		/// </summary>
		/// <param name="strChapterId">章节Id</param>
		/// <param name="bHaveFail">是否包含废弃章节</param>
		/// <returns>章节Id集合</returns>
		public ArrayList GetChapterIds(string strChapterId,bool bHaveFail)
		{
			strChapterId=TCoStringAffair.TrimString(strChapterId);
			ArrayList ChapterId=null;
			this.BeginRead();
			// The result starts with the requested ID, even for a discarded chapter, since
			// bHaveFail filters only descendants; its descendants follow in depth-first order. An
			// ID absent from the chain yields an empty list.
			TCoChainItem chainItem=m_ChainVessel[strChapterId];
			if(chainItem==null)ChapterId=new ArrayList();
			else
			{
				TWbChapterItem chapterItem=(TWbChapterItem)chainItem.ItemValue;
				ChapterId=new ArrayList();
				ChapterId.Add(chapterItem.ChapterId);
				FillChapterId(chainItem,ChapterId,bHaveFail);
			}
			this.EndRead();
			return ChapterId;
		}
		#endregion
	}
}
