/*
 * Holds an in-memory set of department records and answers lookups, full name paths, filtered
 * lists, trees and indented listings over them. Each record is stored once in m_Items, keyed by
 * its trimmed code, while m_ChainVessel mirrors the same records as a parent/child chain built
 * from each record's code and ParentCode. Adding or removing departments rebuilds that chain
 * through SetDepartmentResetSort in ascending DepartmentOrder, and a parent change rebuilds it in
 * the edit methods. Reads are wrapped in BeginRead/EndRead and changes in BeginWrite/EndWrite from
 * the base class, and most getters hand out Clone() copies. The private Fill helpers recurse depth
 * first through chain items, skipping failed departments together with their subtrees unless
 * bHaveFail is set.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;

namespace Galnolor.IndustryWrapper.Organization
{
    public class TWbDepartmentPool : TCoRwObject
    {
        #region 私有字段

        /// <summary>
        /// Primary store with one entry per department, keyed by the trimmed code. Its key order,
        /// not DepartmentOrder, drives the flat listings such as GetDepartments() and
        /// DepartmentCodes.
        /// </summary>
        private SortedList<string, TWbDepartmentItem> m_Items;
        /// <summary>
        /// Hierarchy view over the departments, addressed both by code (m_ChainVessel[code]) and by
        /// position. It is replaced wholesale rather than patched whenever membership or a parent
        /// link changes.
        /// </summary>
        private TCoChainVessel m_ChainVessel;
        /// <summary>
        /// Kept for callers only: no method here reads or updates it. It starts at
        /// DateTime.MinValue until set through UpdateTime.
        /// </summary>
        private DateTime m_dtUpdateTime;

        #endregion

        #region "构造函数"

        /// <summary>
        /// Starts empty, with an empty chain, so every query returns empty results until
        /// departments are added.
        /// </summary>
        public TWbDepartmentPool()
        {
            m_Items = new SortedList<string, TWbDepartmentItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }

        #endregion

        #region 公开属性

        public int DepartmentCount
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
        /// Returns a snapshot of the codes in m_Items key order. Later changes to the pool do not
        /// affect the returned array.
        /// </summary>
        public string[] DepartmentCodes
        {
            get
            {
                StringCollection strings = new StringCollection();
                BeginRead();

                string[] result = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    result[i] = m_Items.Keys[i];

                EndRead();
                return result;
            }
        }

        /// <summary>
        /// Not wrapped in BeginRead/BeginWrite, unlike the other members.
        /// </summary>
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Trims before the lookup, so " A01 " finds the key "A01". Returns -1 when the code is
        /// absent. Callers must already hold a read or write bracket.
        /// </summary>
        private int IndexOf(string strDepartmentCode)
        {
            string strId = TCoStringAffair.TrimString(strDepartmentCode);
            return m_Items.IndexOfKey(strId);
        }

        /// <summary>
        /// Returns the stored object itself, not a copy. Public getters clone it before it leaves
        /// the pool, and the write methods use it to edit in place.
        /// </summary>
        private TWbDepartmentItem Locate(string strDepartmentCode)
        {
            int nIndex = IndexOf(strDepartmentCode);
            if (nIndex == -1)
                return null;
            else
                return m_Items.Values[nIndex];
        }

        /// <summary>
        /// Appends every descendant of chainItem in depth-first pre-order: a child, then its whole
        /// subtree, then the next sibling. When bHaveFail is false, a failed child is skipped
        /// together with all its descendants, even those that are not failed. chainItem itself is
        /// never added.
        /// </summary>
        private void FillList(TCoChainItem chainItem, ArrayList list, bool bClone, bool bHaveFail)
        {
            for (int i = 0; i < chainItem.Count; i++)
            {
                TCoChainItem subItem = chainItem[i];
                TWbDepartmentItem department = (TWbDepartmentItem)subItem.ItemValue;
                if (!bHaveFail && department.IsFail == CoBooleanType.True)
                    continue;

                if (bClone)
                    list.Add(((TWbDepartmentItem)subItem.ItemValue).Clone());
                else
                    list.Add(subItem.ItemValue);
                FillList(subItem, list, bClone, bHaveFail);
            }
        }

        /// <summary>
        /// Mirrors the chain below chainItem into tree. Each accepted child becomes a node through
        /// AddInfo, with the current department's code passed alongside, and the returned subtree
        /// receives that child's own children on recursion. Failed children and their subtrees are
        /// left out unless bHaveFail is set.
        /// </summary>
        private void FillTree(TCoChainItem chainItem, TCoTree tree, bool bHaveFail)
        {
            TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
            for (int i = 0; i < chainItem.Count; i++)
            {
                TCoChainItem subItem = chainItem[i];
                TWbDepartmentItem subDepartment = (TWbDepartmentItem)subItem.ItemValue;
                if (!bHaveFail && subDepartment.IsFail == CoBooleanType.True)
                    continue;

                TCoTree subTree = tree.AddInfo(department.DepartmentCode,
                    new TCoNodeInfo(subDepartment.DepartmentCode, subDepartment.DepartmentName));
                FillTree(subItem, subTree, bHaveFail);
            }
        }

        /// <summary>
        /// Adds descendants in pre-order, each carrying {code, name} and its depth level. Children
        /// of chainItem get nLevel and grandchildren nLevel + 1. For example, when callers pass 1,
        /// a root at level 0 gets child B at 1 and grandchild C at 2.
        /// </summary>
        private void FillIndent(TCoChainItem chainItem, int nLevel, TCoIndentVessel indent, bool bHaveFail)
        {
            for (int i = 0; i < chainItem.Count; i++)
            {
                TCoChainItem subItem = chainItem[i];
                TWbDepartmentItem subDepartment = (TWbDepartmentItem)subItem.ItemValue;
                if (!bHaveFail && subDepartment.IsFail == CoBooleanType.True)
                    continue;

                indent.Add(new TCoIndentItem(nLevel, new string[] { subDepartment.DepartmentCode, subDepartment.DepartmentName }));
                FillIndent(subItem, nLevel + 1, indent, bHaveFail);
            }
        }

        /// <summary>
        /// An unknown code gives Int32.MaxValue, which ranks after every real order. This method
        /// takes its own read bracket and is also called from inside the bracket held by the
        /// ordering methods below.
        /// </summary>
        private int GetDepartmentOrder(string strDepartmentCode)
        {
            BeginRead();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            int result = department == null ? Int32.MaxValue : department.DepartmentOrder;
            EndRead();
            return result;
        }

        /// <summary>
        /// Sorts the (order, item) rows ascending by order, then feeds them to a new chain vessel
        /// in that sequence, each as (code, parent code, item). It returns the new vessel, and the
        /// caller assigns it to m_ChainVessel.
        /// </summary>
        private TCoChainVessel GetSort(object[,] values)
        {
            values = Orderby(values);
            TCoChainVessel chainVessel = new TCoChainVessel();
            for (int I = 0; I < values.GetLength(0); I++)
            {
                chainVessel.Add(new TCoChainItem(((TWbDepartmentItem)values[I, 1]).DepartmentCode,
                    ((TWbDepartmentItem)values[I, 1]).ParentCode, values[I, 1]));
            }
            return chainVessel;
        }

        /// <summary>
        /// Exchange sort, O(n²), done in place on the passed array. For each position i, any later
        /// row with a smaller order is swapped in, and both columns move together. Example with
        /// orders [3,1,2]: i=0 swaps in 1, giving [1,3,2]; i=1 swaps in 2, giving [1,2,3]. The
        /// order of equal rows can change: [2a,2b,1] ends as [1,2b,2a]. Column 0 must hold boxed
        /// ints, or the cast throws.
        /// </summary>
        private object[,] Orderby(object[,] values)
        {
            object[] temp1 = new object[values.GetLength(1)];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                for (int j = i + 1; j < values.GetLength(0); j++)
                {
                    if ((int)(values[j, 0]) < (int)(values[i, 0]))
                    {
                        temp1[0] = values[i, 0];
                        temp1[1] = values[i, 1];

                        values[i, 0] = values[j, 0];
                        values[i, 1] = values[j, 1];

                        values[j, 0] = temp1[0];
                        values[j, 1] = temp1[1];

                    }
                }
            }
            return values;
        }
        #endregion

        #region 数据读取

        /// <summary>
        /// Checks m_Items only, so a department marked as failed still counts as existing.
        /// </summary>
        public bool IsExsitsDepartment(string strDepartmentCode)
        {
            BeginRead();
            int nIndex = IndexOf(strDepartmentCode);
            EndRead();
            return (nIndex != -1);
        }

        #endregion

        #region 数据修改

        /// <summary>
        /// Upsert. A new code is inserted and the whole chain is rebuilt sorted by DepartmentOrder.
        /// An existing code is updated in place on the stored object.
        /// </summary>
        public void AddOrModifyDepartment(string strDepartmentCode, string strDepartmentName, string strParentCode, int nDepartmentOrder, string strManagerCode,
           CoEnumerateInteger UnitType, string strUnitCode, StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            if (department == null)
            {
                department = new TWbDepartmentItem();
                department.DepartmentCode = strDepartmentCode;
                department.DepartmentName = strDepartmentName;
                department.ParentCode = strParentCode;
                department.DepartmentOrder = nDepartmentOrder;
                department.ManagerCode = strManagerCode;
                department.UnitType = UnitType;
                department.UnitCode = strUnitCode;
                department.MemberCodes = MemberCodes;
                department.MainMemberCodes = MainMemberCodes;
                department.IsFail = IsFail;

                // The DepartmentCode setter has trimmed the code, so the key is what lookups search
                // for.
                m_Items.Add(department.DepartmentCode, department);
                // The rebuild is what makes the new department visible to the chain-based queries
                // (path names, trees, indents, underling lists).
                SetDepartmentResetSort();
            }
            else
            {
                // The old parent is captured before it is overwritten, so a moved department can
                // be detected.
                string preParentCode = department.ParentCode;
                department.DepartmentCode = strDepartmentCode;
                department.DepartmentName = strDepartmentName;
                department.ParentCode = strParentCode;
                department.DepartmentOrder = nDepartmentOrder;
                department.ManagerCode = strManagerCode;
                department.UnitType = UnitType;
                department.UnitCode = strUnitCode;
                department.MemberCodes = MemberCodes;
                department.MainMemberCodes = MainMemberCodes;
                department.IsFail = IsFail;
                // Only a parent change rebuilds the chain; edits to name, order or unit alone
                // leave m_ChainVessel as it was. This rebuild adds items in m_Items key order
                // rather than through SetDepartmentResetSort's DepartmentOrder sort.
                if (preParentCode != department.ParentCode)
                {
                    m_ChainVessel = new TCoChainVessel();
                    for (int i = 0; i < m_Items.Count; i++)
                    {
                        // This reuses the department variable, so after the loop it no longer
                        // points at the edited item.
                        department = m_Items.Values[i];
                        m_ChainVessel.Add(new TCoChainItem(department.DepartmentCode, department.ParentCode, department));
                    }
                }
            }
            EndWrite();
        }

        /// <summary>
        /// Insert only. An existing code leaves the pool untouched, and nothing tells the caller.
        /// </summary>
        public void AddDepartment(string strDepartmentCode, string strDepartmentName, string strParentCode, int nDepartmentOrder, string strManagerCode,
            CoEnumerateInteger UnitType, string strUnitCode, StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            BeginWrite();
            if (IndexOf(strDepartmentCode) == -1)
            {
                TWbDepartmentItem department = new TWbDepartmentItem();
                department.DepartmentCode = strDepartmentCode;
                department.DepartmentName = strDepartmentName;
                department.ParentCode = strParentCode;
                department.DepartmentOrder = nDepartmentOrder;
                department.ManagerCode = strManagerCode;
                department.UnitType = UnitType;
                department.UnitCode = strUnitCode;
                department.MemberCodes = MemberCodes;
                department.MainMemberCodes = MainMemberCodes;
                department.IsFail = IsFail;

                m_Items.Add(department.DepartmentCode, department);
                SetDepartmentResetSort();
            }
            EndWrite();
        }

        /// <summary>
        /// Update-only counterpart of AddOrModifyDepartment. An unknown code is ignored, and the
        /// chain is rebuilt only when ParentCode changed, in m_Items key order.
        /// </summary>
        public void ModifyDepartment(string strDepartmentCode, string strDepartmentName, string strParentCode, int nDepartmentOrder, string strManagerCode,
            CoEnumerateInteger UnitType, string strUnitCode, StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            if (department != null)
            {
                string preParentCode = department.ParentCode;
                department.DepartmentCode = strDepartmentCode;
                department.DepartmentName = strDepartmentName;
                department.ParentCode = strParentCode;
                department.DepartmentOrder = nDepartmentOrder;
                department.ManagerCode = strManagerCode;
                department.UnitType = UnitType;
                department.UnitCode = strUnitCode;
                department.MemberCodes = MemberCodes;
                department.MainMemberCodes = MainMemberCodes;
                department.IsFail = IsFail;
                if (preParentCode != department.ParentCode)
                {
                    m_ChainVessel = new TCoChainVessel();
                    for (int i = 0; i < m_Items.Count; i++)
                    {
                        department = m_Items.Values[i];
                        m_ChainVessel.Add(new TCoChainItem(department.DepartmentCode, department.ParentCode, department));
                    }
                }
            }
            EndWrite();
        }

        #endregion

        #region 数据查询

        /// <summary>
        /// Returns a Clone() of the stored department, or null when the code is unknown.
        /// </summary>
        public TWbDepartmentItem GetDepartment(string strDepartmentCode)
        {
            BeginRead();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            if (department != null)
                department = (TWbDepartmentItem)department.Clone();
            EndRead();
            return department;
        }

        /// <summary>
        /// An unknown code gives an empty string rather than null.
        /// </summary>
        public string GetDepartmentName(string strDepartmentCode)
        {
            BeginRead();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            string result = department == null ? "" : department.DepartmentName;
            EndRead();
            return result;
        }

        /// <summary>
        /// Builds the path of names from the topmost ancestor down to this department by walking
        /// Parent links and prepending each name. Example: for chain A &gt; B &gt; C with connector
        /// "/", the builder holds "C", then "B/C", then "A/B/C". An unknown code gives "".
        /// </summary>
        public string GetDepartmentName(string strDepartmentCode, string strConnector)
        {
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);
            // A null connector joins the names with nothing between them.
            if (strConnector == null)
                strConnector = "";

            StringBuilder builder = new StringBuilder();
            BeginRead();
            TCoChainItem chainItem = m_ChainVessel[strDepartmentCode];
            if (chainItem != null)
            {
                builder.Append(((TWbDepartmentItem)chainItem.ItemValue).DepartmentName);
                while (chainItem.Parent != null)
                {
                    builder.Insert(0, ((TWbDepartmentItem)chainItem.Parent.ItemValue).DepartmentName + strConnector);
                    chainItem = chainItem.Parent;
                }
            }
            EndRead();
            return builder.ToString();
        }

        /// <summary>
        /// Maps each requested code that exists in m_Items to its name. Missing codes are dropped
        /// rather than mapped to "". The input is passed through PickStrings first, and an empty
        /// result returns at once.
        /// </summary>
        public Dictionary<string, string> GetDepartmentNames(string[] DepartmentCodes)
        {
            if (DepartmentCodes == null || DepartmentCodes.Length == 0)
                return new Dictionary<string, string>();

            StringCollection departmentCodes = TCoStringSetAffair.PickStrings(DepartmentCodes, true, true, true, true);
            if (departmentCodes.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> departmentNames = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < departmentCodes.Count; i++)
            {
                if (m_Items.ContainsKey(departmentCodes[i]))
                    departmentNames.Add(departmentCodes[i], m_Items[departmentCodes[i]].DepartmentName);
            }
            EndRead();
            return departmentNames;
        }

        /// <summary>
        /// Collects the chain's stair items whose unit matches, plus all their descendants, which
        /// are taken whatever their own unit. It then maps each collected code to its full path
        /// name from GetDepartmentName(code, connector).
        /// </summary>
        public Dictionary<string, string> GetDepartmentNames(CoEnumerateInteger UnitType, string strUnitCode, string strConnector, bool bHaveFail)
        {
            TCoIndentVessel indentVessel = new TCoIndentVessel();
            indentVessel.Indent = "";
            BeginRead();
            for (int i = 0; i < m_ChainVessel.StairCount; i++)
            {
                TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                if (!bHaveFail && department.IsFail == CoBooleanType.True)
                    continue;

                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                {
                    indentVessel.Add(new TCoIndentItem(0, new string[] { department.DepartmentCode, department.DepartmentName }));
                    FillIndent(chainItem, 1, indentVessel, bHaveFail);
                }
            }
            EndRead();
            // Each GetDepartmentName call below takes its own read bracket, so this loop runs
            // after EndRead.
            if (indentVessel.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> departmentNames = new Dictionary<string, string>();
            for (int i = 0; i < indentVessel.Count; i++)
            {
                TCoIndentItem indentItem = indentVessel[i];
                // Each indent item carries the {code, name} array added above or by FillIndent.
                // Index 0 is the code.
                object[] values = (object[])indentItem.ItemValue;
                if (values.Length == 0)
                    continue;

                departmentNames.Add(values[0].ToString(),
                    GetDepartmentName(values[0].ToString(), strConnector));
            }
            return departmentNames;
        }

        /// <summary>
        /// Clones every department, in m_Items key order.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments()
        {
            List<TWbDepartmentItem> departments = new List<TWbDepartmentItem>();
            BeginRead();
            TWbDepartmentItem[] result = new TWbDepartmentItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbDepartmentItem department = (TWbDepartmentItem)m_Items.Values[i].Clone();
                departments.Add(department);
            }
            EndRead();
            return departments.ToArray();
        }

        /// <summary>
        /// Unknown means no filter. True or False returns only the departments whose IsFail equals
        /// it exactly.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments(CoBooleanType IsFail)
        {
            if (IsFail == CoBooleanType.Unknown)
                return GetDepartments();

            BeginRead();
            List<TWbDepartmentItem> list = new List<TWbDepartmentItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    list.Add((TWbDepartmentItem)m_Items.Values[i].Clone());
            }
            EndRead();
            return list.ToArray();
        }

        /// <summary>
        /// Flat filter over m_Items in key order, ignoring the hierarchy. A matching department is
        /// returned even when its parent belongs to another unit.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments(CoEnumerateInteger UnitType, string strUnitCode, bool bHaveFail)
        {
            List<TWbDepartmentItem> list = new List<TWbDepartmentItem>();
            BeginRead();
            TWbDepartmentItem[] result = new TWbDepartmentItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbDepartmentItem department = (TWbDepartmentItem)m_Items.Values[i].Clone();
                if (!bHaveFail && department.IsFail == CoBooleanType.True)
                    continue;

                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                    list.Add(department);
            }
            EndRead();
            return list.ToArray();
        }

        /// <summary>
        /// Walks m_ChainVessel by position and adds each department whose unit matches, without
        /// checking that department's IsFail. bHaveFail filters only the descendants that FillList
        /// adds when bUnderling is set.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments(CoEnumerateInteger UnitType, string strUnitCode, bool bUnderling, bool bHaveFail)
        {
            ArrayList list = new ArrayList();
            BeginRead();
            for (int i = 0; i < m_ChainVessel.Count; i++)
            {
                TCoChainItem chainItem = m_ChainVessel[i];
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                {
                    list.Add(department.Clone());
                    if (bUnderling)
                        FillList(chainItem, list, true, bHaveFail);
                }
            }
            EndRead();
            TWbDepartmentItem[] result = new TWbDepartmentItem[list.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = (TWbDepartmentItem)list[i];
            return result;
        }

        /// <summary>
        /// For an existing code, returns the department itself if bSpecify is set, then each direct
        /// child, each followed by its descendants unless bOnlyDirectly is set. Direct children are
        /// added whatever their IsFail; the bHaveFail filter applies only below them. An unknown
        /// code gives an empty array.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments(string strDepartmentCode, bool bSpecify, bool bOnlyDirectly, bool bHaveFail)
        {
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);
            ArrayList list = new ArrayList();
            BeginRead();
            TCoChainItem chainItem = m_ChainVessel[strDepartmentCode];
            if (chainItem != null)
            {
                if (bSpecify)
                    list.Add(((TWbDepartmentItem)chainItem.ItemValue).Clone());

                for (int i = 0; i < chainItem.Count; i++)
                {
                    TCoChainItem subItem = chainItem[i];
                    list.Add(((TWbDepartmentItem)subItem.ItemValue).Clone());
                    if (!bOnlyDirectly)
                        FillList(subItem, list, true, bHaveFail);
                }
            }
            EndRead();
            TWbDepartmentItem[] result = new TWbDepartmentItem[list.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = (TWbDepartmentItem)list[i];
            return result;
        }

        /// <summary>
        /// Returns clones in the order PickStrings yields the codes. Codes not in the pool are
        /// skipped.
        /// </summary>
        public TWbDepartmentItem[] GetDepartments(string[] departmentCodes)
        {
            if (departmentCodes == null)
                return new TWbDepartmentItem[0];
            if (departmentCodes.Length == 0)
                return new TWbDepartmentItem[0];

            StringCollection strings = TCoStringSetAffair.PickStrings(departmentCodes, true, true, true, true);
            if (strings.Count == 0)
                return new TWbDepartmentItem[0];

            List<TWbDepartmentItem> list = new List<TWbDepartmentItem>();
            BeginRead();
            for (int i = 0; i < strings.Count; i++)
            {
                TWbDepartmentItem department = Locate(strings[i]);
                if (department != null)
                    list.Add((TWbDepartmentItem)department.Clone());
            }
            EndRead();
            return list.ToArray();
        }

        /// <summary>
        /// Counts only the chain's stair items that match the unit, ignoring descendants and
        /// IsFail.
        /// </summary>
        public int GetDirectlyCount(CoEnumerateInteger UnitType, string strUnitCode)
        {
            BeginRead();
            int nCount = 0;
            for (int i = 0; i < m_ChainVessel.StairCount; i++)
            {
                TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                    nCount += 1;
            }
            EndRead();
            return nCount;
        }

        /// <summary>
        /// Number of direct children in the chain, or 0 for an unknown code.
        /// </summary>
        public int GetDirectlyCount(string strDepartmentCode)
        {
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);
            BeginRead();
            TCoChainItem chainItem = m_ChainVessel[strDepartmentCode];
            int nCount = chainItem == null ? 0 : chainItem.Count;
            EndRead();
            return nCount;
        }

        /// <summary>
        /// Creates a root node from the trimmed id and name, then hangs each matching stair item
        /// below it together with its subtree from FillTree. Failed stair items and failed
        /// descendants are excluded unless bHaveFail is set.
        /// </summary>
        public TCoTree GetDepartmentTree(CoEnumerateInteger UnitType, string strUnitCode, string strRootId, string strRootName, bool bHaveFail)
        {
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);
            TCoTree tree = new TCoTree(new TCoNodeInfo(strRootId, strRootName));
            BeginRead();
            for (int i = 0; i < m_ChainVessel.StairCount; i++)
            {
                TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                if (!bHaveFail && department.IsFail == CoBooleanType.True)
                    continue;

                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                {
                    TCoTree subTree = tree.AddInfo(new TCoNodeInfo(department.DepartmentCode, department.DepartmentName));
                    FillTree(chainItem, subTree, bHaveFail);
                }
            }
            EndRead();
            return tree;
        }

        /// <summary>
        /// Same tree, with an empty root id and name.
        /// </summary>
        public TCoTree GetDepartmentTree(CoEnumerateInteger UnitType, string strUnitCode, bool bHaveFail)
        {
            return GetDepartmentTree(UnitType, strUnitCode, "", "", bHaveFail);
        }

        /// <summary>
        /// Tree rooted at the department itself. The root is included even when it is failed. An
        /// unknown code gives a TCoTree built without root info.
        /// </summary>
        public TCoTree GetDepartmentTree(string strDepartmentCode, bool bHaveFail)
        {
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);
            TCoTree tree = null;
            BeginRead();
            TCoChainItem chainItem = m_ChainVessel[strDepartmentCode];
            if (chainItem == null)
                tree = new TCoTree();
            else
            {
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                tree = new TCoTree(new TCoNodeInfo(department.DepartmentCode, department.DepartmentName));
                FillTree(chainItem, tree, bHaveFail);
            }
            EndRead();
            return tree;
        }

        /// <summary>
        /// Indented listing: each matching stair item at level 0, followed by its descendants at
        /// their depth levels. strIndent is handed to the vessel as its indent string.
        /// </summary>
        public TCoIndentVessel GetDepartmentIndent(CoEnumerateInteger UnitType, string strUnitCode, string strIndent, bool bHaveFail)
        {
            TCoIndentVessel indentVessel = new TCoIndentVessel();
            indentVessel.Indent = strIndent;
            BeginRead();
            for (int i = 0; i < m_ChainVessel.StairCount; i++)
            {
                TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                if (!bHaveFail && department.IsFail == CoBooleanType.True)
                    continue;

                if (department.UnitType == UnitType && department.UnitCode == strUnitCode)
                {
                    indentVessel.Add(new TCoIndentItem(0, new string[] { department.DepartmentCode, department.DepartmentName }));
                    FillIndent(chainItem, 1, indentVessel, bHaveFail);
                }
            }
            EndRead();
            return indentVessel;
        }

        /// <summary>
        /// Single-root variant: the department at level 0 and its descendants below. An unknown
        /// code gives an empty vessel.
        /// </summary>
        public TCoIndentVessel GetDepartmentIndent(string strDepartmentCode, string strIndent, bool bHaveFail)
        {
            strDepartmentCode = TCoStringAffair.TrimString(strDepartmentCode);
            TCoIndentVessel indentVessel = new TCoIndentVessel();
            indentVessel.Indent = strIndent;
            BeginRead();
            TCoChainItem chainItem = m_ChainVessel[strDepartmentCode];
            if (chainItem != null)
            {
                TWbDepartmentItem department = (TWbDepartmentItem)chainItem.ItemValue;
                indentVessel.Add(new TCoIndentItem(0, new string[] { department.DepartmentCode, department.DepartmentName }));
                FillIndent(chainItem, 1, indentVessel, bHaveFail);
            }
            EndRead();
            return indentVessel;
        }

        /// <summary>
        /// Only the stored DepartmentOrder changes; m_ChainVessel is not rebuilt here. Chain-based
        /// queries keep the sequence from the last rebuild, while the ordering methods below read
        /// the new value.
        /// </summary>
        public void ModifyDepartmentOrder(string strDepartmentCode, int nDepartmentOrder)
        {
            BeginWrite();
            TWbDepartmentItem department = Locate(strDepartmentCode);
            if (department != null)
                department.DepartmentOrder = nDepartmentOrder;
            EndWrite();
        }

        /// <summary>
        /// Returns the requested codes that exist in the pool, sorted ascending by DepartmentOrder
        /// through insertion. A code is appended when the last entry's order is smaller; otherwise
        /// it goes before the first entry whose order is greater or equal. Example: with X=5, Y=2,
        /// Z=5 requested in that order, the list is [X], then [Y,X], then [Y,Z,X], so an equal
        /// order puts the later code first.
        /// </summary>
        public string[] GetDepartmentOrderCodes(string[] departmentCodes)
        {
            if (departmentCodes == null)
                return new string[0];
            if (departmentCodes.Length == 0)
                return new string[0];

            StringCollection strings = TCoStringSetAffair.PickStrings(departmentCodes, true, true, true, true);
            if (strings.Count == 0)
                return new string[0];

            List<string> list = new List<string>();
            BeginRead();
            for (int i = 0; i < strings.Count; i++)
            {
                // Linear scan of m_Items for each requested code; the first exact match ends the
                // scan.
                for (int j = 0; j < m_Items.Count; j++)
                {
                    TWbDepartmentItem department = m_Items.Values[j];
                    if (department.DepartmentCode == strings[i])
                    {
                        if (list.Count == 0)
                        {
                            list.Add(department.DepartmentCode);
                            break;
                        }

                        if (GetDepartmentOrder(list[list.Count - 1]) < department.DepartmentOrder)
                        {
                            list.Add(department.DepartmentCode);
                            break;
                        }

                        // This loop is reached only when the last entry's order is at least the
                        // new one, so it always finds a slot.
                        for (int k = 0; k < list.Count; k++)
                        {
                            if (department.DepartmentOrder <= GetDepartmentOrder(list[k]))
                            {
                                list.Insert(k, department.DepartmentCode);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            EndRead();
            return list.ToArray();
        }

        /// <summary>
        /// Same insertion ordering as GetDepartmentOrderCodes, matched on each input's
        /// DepartmentCode. Unlike the other getters, it returns the pool's stored objects rather
        /// than clones. Inputs whose code is not in the pool are dropped.
        /// </summary>
        public TWbDepartmentItem[] GetDepartmentsByOrder(TWbDepartmentItem[] departments)
        {
            if (departments == null)
                return new TWbDepartmentItem[0];
            if (departments.Length == 0)
                return new TWbDepartmentItem[0];

            List<TWbDepartmentItem> list = new List<TWbDepartmentItem>();
            BeginRead();
            for (int i = 0; i < departments.Length; i++)
            {
                for (int j = 0; j < m_Items.Count; j++)
                {
                    TWbDepartmentItem department = m_Items.Values[j];
                    if (department.DepartmentCode == departments[i].DepartmentCode)
                    {
                        if (list.Count == 0)
                        {
                            list.Add(department);
                            break;
                        }

                        if (GetDepartmentOrder(list[list.Count - 1].DepartmentCode) < department.DepartmentOrder)
                        {
                            list.Add(department);
                            break;
                        }

                        for (int k = 0; k < list.Count; k++)
                        {
                            if (department.DepartmentOrder <= GetDepartmentOrder(list[k].DepartmentCode))
                            {
                                list.Insert(k, department);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            EndRead();
            return list.ToArray();
        }

        #endregion

        #region 数据读取

        /// <summary>
        /// Rebuilds m_ChainVessel from m_Items, sorted by DepartmentOrder. It takes no bracket of
        /// its own, and within this class it is always called inside BeginWrite/EndWrite.
        /// </summary>
        public void SetDepartmentResetSort()
        {
            if (m_Items == null)
                m_ChainVessel = new TCoChainVessel();
            else if (m_Items.Count == 0)
                m_ChainVessel = new TCoChainVessel();
            else
            {
                // Row i holds (DepartmentOrder, department) in key order, the shape that Orderby
                // and GetSort expect.
                Object[,] temp = new Object[m_Items.Count, 2];
                for (int i = 0; i < m_Items.Count; i++)
                {
                    temp[i, 0] = m_Items[m_Items.Keys[i]].DepartmentOrder;
                    temp[i, 1] = m_Items[m_Items.Keys[i]];
                }
                m_ChainVessel = GetSort(temp);
            }
        }
        #endregion

        #region 数据删除

        /// <summary>
        /// Removes the entry by trimmed code and rebuilds the chain, but only when something was
        /// actually removed.
        /// </summary>
        public void RemoveDepartment(string strDepartmentCode)
        {
            BeginWrite();
            int nIndex = IndexOf(strDepartmentCode);
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
                SetDepartmentResetSort();
            }
            EndWrite();
        }

        /// <summary>
        /// Removes each code that is found and skips unknown ones. The chain is rebuilt once after
        /// the loop, even when nothing was removed.
        /// </summary>
        public void RemoveDepartment(string[] DepartmentCodes)
        {
            if (DepartmentCodes == null) return;
            if (DepartmentCodes.Length == 0) return;
            BeginWrite();
            for (int i = 0; i < DepartmentCodes.Length; i++)
            {
                int nIndex = IndexOf(DepartmentCodes[i]);
                if (nIndex != -1)
                    m_Items.RemoveAt(nIndex);
            }
            SetDepartmentResetSort();
            EndWrite();
        }

        /// <summary>
        /// Empties the store; the rebuild then replaces the chain with an empty vessel.
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            m_Items.Clear();
            SetDepartmentResetSort();
            EndWrite();
        }

        #endregion
    }
}
