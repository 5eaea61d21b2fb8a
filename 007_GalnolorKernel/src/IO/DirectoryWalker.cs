/*
 * Walks a directory tree depth-first, passing each matching file and then each subdirectory to an
 * IWalkFile callback together with a caller tag and the nesting depth. A Stop answer ends the
 * whole walk, and Skip on a directory keeps it from being entered. The pattern filters files only,
 * while subdirectories are always listed.
 */
using System;
using System.IO;
using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.IO
{
	// 这个蛋疼的枚举目录树如果采用 SearchPattern = "a|b"; 则得到的文件名很奇怪 - ??????????????
	public class DirectoryWalker
	{
		private sealed class _Pendant
		{
			public string Pattern ;
			public bool Overall ;
			public Object Tag ;
		}
		//-------------------------------------------------------
		private IWalkFile m_WalkFile ;
		//-------------------------------------------------------
		public DirectoryWalker(IWalkFile walkFile) {
			m_WalkFile = walkFile ;
		}
		//-------------------------------------------------------
		private bool Tranverse(DirectoryInfo dir,int layer,_Pendant pendant) {
			//专用于包含通配符的字符串搜索如果直接传入含有正则的字符串，是不能得到预期结果
			FileInfo[] files = ( pendant.Pattern == null ? dir.GetFiles() : dir.GetFiles(pendant.Pattern) ) ;
			// All files at a level are reported before any subdirectory; a subdirectory's own
			// entry shares its siblings' layer, and its contents get layer + 1.
			foreach ( FileInfo file in files ) {
				if ( m_WalkFile.OnVisit(file,layer,pendant.Tag) == WalkAction.Stop ) {
					return false ;
				}
			}
			if ( pendant.Overall ) {
				DirectoryInfo[] dirs = dir.GetDirectories() ;
				foreach ( DirectoryInfo item in dirs ) {
					WalkAction action = m_WalkFile.OnVisit(item,layer,pendant.Tag) ;
					if ( action == WalkAction.Stop ) {
						return false ;
					}
					if ( action != WalkAction.Skip ) {
						// False from a nested call means Stop was returned somewhere below, so it
						// unwinds every level.
						if ( !Tranverse(item,layer + 1,pendant) ) {
							return false ;
						}
					}
				}
			}
			return true ;
		}
		//-------------------------------------------------------
		public void Tranverse(string path,string pattern,bool overall,Object tag) {
			// The root starts at layer 0; with no callback the method returns before touching the
			// file system.
			if ( m_WalkFile == null ) {
				return ;
			}
			// pattern 为 *.txt / ?.txt 类似于 windows 命令里面的通配符
			// 搜索当前文件，然后搜索 path 所有路径下的文件，忽略当前文件
			DirectoryInfo dir = new DirectoryInfo(path) ;
			_Pendant pendant  = new _Pendant() ;
			pendant.Pattern = pattern ;
			pendant.Overall = overall ;
			pendant.Tag     = tag ;
			Tranverse(dir,0,pendant) ;
		}
		//-------------------------------------------------------
		public void Tranverse(string path,string pattern,Object tag) {
			// Defaults to a recursive walk into subdirectories.
			this.Tranverse(path,pattern,true,tag) ;
		}
		//-------------------------------------------------------
	}
}
