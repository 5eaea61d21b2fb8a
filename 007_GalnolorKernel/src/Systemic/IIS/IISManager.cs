/*
 * Lists, finds, creates and removes IIS web sites through Active Directory Service Interfaces,
 * under a host's W3SVC node. One root DirectoryEntry is bound in the constructor, with credentials
 * only when they are given. TransverseWebServer feeds each IIsWebServer child to a predicate until
 * it returns true. Sites are matched by the comment IISWebServer reads, and new sites take the
 * lowest unused numeric id. Failures from directory calls are rethrown inside IISException.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace Galnolor.Kernel.Systemic.IIS
{
	public class IISManager
	{
		/// <summary>
		/// Returning true ends the traversal early.
		/// </summary>
		private delegate bool _TransverseHandler(DirectoryEntry entry,Object tag) ;
		//-------------------------------------------------------
		private const string HOST_LOCAL  = "localhost" ; // 本地地址
		private const string ROOT_FORMAT = "IIS://{0}/W3SVC" ; // 根路径
		private const string SITE_SCHEMA = "IIsWebServer" ; // 站点架构

		private string         m_RootPath ;
		private DirectoryEntry m_RootEntry ;
		//-------------------------------------------------------
		protected IISManager(string host,bool identify,string username,string password) {
			m_RootPath = string.Format(ROOT_FORMAT,host) ;
			if ( identify ) {
				m_RootEntry = new DirectoryEntry(m_RootPath,username,password) ;
			} else {
				m_RootEntry = new DirectoryEntry(m_RootPath) ;
			}
		}
		//-------------------------------------------------------
		public IISManager(string host,string username,string password) : this(host,true,username,password) {
		}
		//-------------------------------------------------------
		public IISManager(string host) : this(host,false,null,null) {
		}
		//-------------------------------------------------------
		public IISManager() : this(HOST_LOCAL,false,null,null) {
		}
		//-------------------------------------------------------
		private void TransverseWebServer(_TransverseHandler handler,Object tag) {
			foreach ( DirectoryEntry child in m_RootEntry.Children ) {
				// Children of any other schema class are passed over; the class name is compared
				// ignoring case.
				if ( string.Compare(child.SchemaClassName,SITE_SCHEMA,true) == 0 ) {
					if ( handler(child,tag) ) {
						return ;
					}
				}
			}
		}
		//-------------------------------------------------------
		private DirectoryEntry FindWebServerByName(string name) {
			if ( name == null ) {
				return null ;
			}
			DirectoryEntry __Result = null ;
			// The trimmed name is compared ignoring case, and the first site with a matching
			// comment is returned; a null name or no match gives null.
			name = name.Trim() ;
			_TransverseHandler pred = delegate(DirectoryEntry entry,object tag) {
				if ( string.Compare( IISWebServer.GetPropertyComment(entry.Properties) , name , true ) == 0 ) {
					__Result = entry ;
					return true ;
				}
				return false ;
			} ;
			TransverseWebServer(pred,null) ;
			return __Result ;
		}
		//-------------------------------------------------------
		private void RemoveEntry(DirectoryEntry entry) {
			if ( entry != null ) {
				// 移除 - 的时候如果目录不存在则发生异常
				try {
					m_RootEntry.Children.Remove(entry) ;
				} catch ( System.IO.DirectoryNotFoundException e ) {
					// 这个问题很大 - Remove 会导致 Entry 不为空，其实为空是正常的
					// 但是这个行为返回的异常有误导性，所以必须捕获并判定， - 删除后这个对象可以改变所以不得已捕获
				}
			}
		}
		//-------------------------------------------------------
		public IISWebServer FindWebServer(string name) {
			DirectoryEntry entry = null ;
			try {
				entry = this.FindWebServerByName(name) ;
			} catch ( Exception e ) {
				throw new IISException(null,e) ;
			}
			if ( entry != null ) {
				return new IISWebServer(entry) ;
			}
			return null ;
		}
		//-------------------------------------------------------
		public IISWebServer CreateWebServer(string name,IISWebBindings bindings) {
			if ( name == null ) {
				throw new ArgumentException("name") ;
			}
			if ( ( name = name.Trim() ).Length == 0 ) {
				throw new ArgumentException("name") ;
			}
			// Missing bindings become a new collection holding one port-80 binding; an empty
			// collection passed in gets that binding added to it directly.
			if ( bindings == null ) {
				bindings = new IISWebBindings() ;
			}
			if ( bindings.Count == 0 ) {
				bindings.Add(new IISWebBinding(80)) ;
			}
			List<int> indexes = new List<int>() ;
			_TransverseHandler pred = delegate(DirectoryEntry entry,object tag) {
				// Every site entry name is parsed as an integer id; a non-numeric name throws and
				// comes back out as IISException.
				indexes.Add( int.Parse( entry.Name ) ) ;
				return false ;
			} ;
			try {
				this.TransverseWebServer(pred,null) ;
			} catch ( Exception e ) {
				throw new IISException(null,e) ;
			}
			int index = ( 1 ) ; // 蛋疼的 IIS 站点索引是从 1 开始的
			indexes.Sort() ; // IIS 站点管理器的序号是从小到大的
			// Finds the first gap in the sorted ids: for 1, 2, 4 the loop matches 1 and 2 and
			// stops at 4, giving 3; 1, 2, 3 gives 4, and no sites gives 1.
			int z = 0 ;
			for ( ; z < indexes.Count; z ++ ) { // 这个灵活算法，可以在出现空隙的形况下选择一个空隙值
				if ( indexes[z] != index ) {
					break ; // 找到空隙即可，计算相对合理的占空值
				}
				index ++ ; // 继续向下找
			}
			// 添加新的站点序号
			DirectoryEntry created = null ;
			try {
				// The new entry gets its comment and bindings before CommitChanges writes it out.
				DirectoryEntry entry = m_RootEntry.Children.Add(index.ToString(),SITE_SCHEMA) ;
				IISWebServer.SetPropertyComment(entry.Properties,name) ;
				IISWebServer.SetPropertyBindings(entry.Properties,bindings) ;
				entry.CommitChanges() ;
				created = entry ;
			} catch ( Exception e ) {
				throw new IISException(null,e) ;
			}
			return new IISWebServer(created) ;
		}
		//-------------------------------------------------------
		public void RemoveWebServer(IISWebServer site) {
			try {
				// A null site fails on site.Entry and surfaces as IISException.
				this.RemoveEntry(site.Entry) ;
			} catch ( Exception e ) {
				throw new IISException(null,e) ;
			}
		}
		//-------------------------------------------------------
		public void RemoveWebServer(string name) {
			try {
				// An unknown name yields a null entry, which RemoveEntry ignores.
				this.RemoveEntry(this.FindWebServerByName(name)) ;
			} catch ( Exception e ) {
				throw new IISException(null,e) ;
			}
		}
		//-------------------------------------------------------
	}
}
