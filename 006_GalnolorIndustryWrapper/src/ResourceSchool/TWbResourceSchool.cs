/*
 * Wraps database work on school resource records and the file-list rows linked to them. Every
 * public method takes a connection from the parameter's DatabasePool and builds business objects
 * from its ResourceSchoolFactory, bound to that connection. Writes also bind them to one
 * transaction, so a false result from any step rolls back everything done before it. Reads pass a
 * null transaction. Bad arguments set ExceptionInfo and return false or null, while a null
 * connection returns the same results without setting ExceptionInfo here.
 */
using System ;

using Galnolor.CoCommon ;
using Galnolor.CoCommon.ForAffair ;
using Galnolor.CoDatabase ;
using Galnolor.EpsInterface ;
using Galnolor.EpsInterface.Wrapper ;
using Galnolor.EpsInterface.Helper ;
using Galnolor.EpsInterface.Helper.File ;
using Galnolor.EpsInterface.ResourceSchool ;

namespace Galnolor.IndustryWrapper.ResourceSchool
{
	#region 学校通资源封装类
	/// <summary>
	///<para>功能：学校通资源上传/下载API</para>
	///<para>版本：1.0</para>
	///<para>日期：2008-04-28</para>
	/// </summary>
	public class TWbResourceSchool : TWbDatabase
	{
		#region 域定义
		/// <summary>
		/// Typed copy of the constructor argument; the DatabasePool and ResourceSchoolFactory on it
		/// are what every method below uses.
		/// </summary>
		private IWbResourceSchoolParameter m_Parameter;
		#endregion 域定义

		#region 属性定义

		#endregion 属性定义

		#region 构造和析构

		/// <summary>
		/// The same parameter also goes to the TWbDatabase base, so the base and this class share
		/// one configuration object.
		/// </summary>
		public TWbResourceSchool( IWbResourceSchoolParameter parameter ) : base( parameter )
		{
			m_Parameter = parameter;
		}

		#endregion 构造和析构

		#region 函数定义

		#region 向学校通默认资源表插入数据
		/// <summary>
		/// 功能：插入数据
		/// </summary>
		/// <param name="info">TBrResourceSchool 对象引用</param>
		/// <param name="infoFileLists">TBrFileList 对象引用</param>
		/// <returns>bool:true - 成功;false - 失败</returns>
		/// <since>3.0.0</since>
		public bool Create( TBrResourceSchool info, TBrFileListSet infoFileLists )
		{
			//检查输入参数
			if ( info == null )
			{
				// Only info is checked here; a null or empty file set is allowed and just skips
				// the file step.
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			// A null connection returns false without setting ExceptionInfo, so callers cannot
			// tell it apart from a failed insert by ExceptionInfo alone.
			if ( conn == null )
			{
				return false;
			}

			// The transaction is handed to both business objects, so the record and all its file
			// rows are committed or undone together.
			TCoOleDbTransaction tran = conn.BeginTransaction();

			//新建资源
			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
			// The record is inserted before any file row, and a failure here ends the method
			// before files are touched.
			if ( bizResource.CreateResourceSchool( info ) == false )
			{
				tran.Rollback();
				conn.Close();
				return false;
			}
			if ( infoFileLists != null && infoFileLists.Count > 0 )
			{
				IBmFile bizFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, tran );
				TBrFileList fileListinfo = new TBrFileList();
				for ( int i = 0 ; i < infoFileLists.Count ; i++ )
				{
					fileListinfo = infoFileLists[i];
					// A failure on any file rolls back the earlier files and the record inserted
					// above.
					if ( bizFile.CreateFileList( fileListinfo ) == false )
					{
						tran.Rollback();
						conn.Close();
						return false;
					}
				}
			}

			// Commit happens only after the record and every file row succeed.
			tran.Commit();
			conn.Close();

			return true;
		}
		#endregion

		#region 从学校通默认资源表中查询单条记录

		/// <summary>
		/// <para>功能：根据资源代码查询资源学校通默认资源表</para>
		/// </summary>
		/// <param name="strResourceCode">资源代码</param>
		/// <returns>TBrResourceSchool 对象</returns>
		/// <since>3.0.0</since>
		public TBrResourceSchool Read( string strResourceCode )
		{
			//检查输入参数
			strResourceCode = TCoStringAffair.TrimString( strResourceCode );
			// The code is trimmed first, so a code that trims to empty is rejected before any
			// connection is opened.
			if ( strResourceCode.Length == 0 )
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return null;
			}

			//查询
			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, null );
			// A probe object with only ResourceCode set serves as the filter, with no field list,
			// order or page.
			TBrResourceSchool info = new TBrResourceSchool();
			info.ResourceCode = strResourceCode;
			TBrResourceSchoolSet set = bizResource.ReadResourceSchool( info, null, null, null );
			// The connection is closed right after the query, before the result is examined.
			conn.Close();

			// Null and an empty result both come back as null, so a missing record looks the same
			// as a failed query to the caller.
			if ( set == null || set.Count == 0 )
			{
				return null;
			}
			// Only the first match is returned, even if the query yields several rows.
			return set[0];
		}
		#endregion

		#region 查询当前学校通默认资源表
		/// <summary>
		/// 功能：根据资源代码查询资源学校通默认资源表
		/// </summary>
		/// <param name="ResourceCodes">学校通资源标识集合</param>
		/// <param name="fields">字段集合</param>
		/// <returns>TBrResourceSchoolSet对象引用</returns>
		/// <since>3.0.0</since>
		public TBrResourceSchoolSet Read( string[] ResourceCodes, TBrResourceSchoolFields fields )
		{

			//检查输入参数
			if ( ResourceCodes == null )
			{
				// Only a null array is rejected; an array of blank or repeated codes is handled by
				// RegulateCodes below.
				this.ExceptionInfo = new ArgumentNullException();
				return null;
			}

			//消除重复和空资源代码
			string[] strCodes = this.RegulateCodes( ResourceCodes );
			// When no usable code remains, an empty set is returned without touching the database;
			// null is kept for null input or a failed connection or query.
			if ( strCodes.Length == 0 )
			{
				return new TBrResourceSchoolSet();
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return null;
			}

			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, null );
			// The fields argument is passed through unchanged, including null, so column selection
			// is left to the business object.
			TBrResourceSchoolSet set = bizResource.ReadResourceSchool( strCodes, fields ); ;

			conn.Close();

			return set;
		}
		#endregion

		#region 高级型查询
		/// <summary>
		/// 功能：查询数据对象
		/// </summary>
		/// <param name="info">TBrResourceSchool对象引用</param>
		/// <param name="fields">TBrResourceScheoolFields对象引用</param> 
		/// <param name="orders">TBrResourceScheoolOrders对象引用</param>
		/// <param name="page">TCoPageObject对象引用</param>
		/// <returns>TBrResourceScheoolSet对象引用</returns>
		public TBrResourceSchoolSet Read( TBrResourceSchool info, TBrResourceSchoolFields fields,
			TBrResourceSchoolOrders orders, TCoPageObject page )
		{
			// No argument checks: info, fields, orders and page go straight to the business
			// object, so its rules decide filtering and paging, including when any of them is
			// null.
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return null;
			}

			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, null );
			TBrResourceSchoolSet rtv = bizResource.ReadResourceSchool( info, fields, orders, page );
			conn.Close();

			return rtv;
		}
		#endregion
		#region 创建学校通默认资源表封装数据
		/// <summary>
		/// 功能：插入数据
		/// </summary>
		/// <param name="info">TWbResourceSchool对象引用</param>
		/// <returns>TWbResourceSchool对象引用</returns>
		/// <since>3.0.0</since>
		public bool CreateWrapper( TWbResourceSchoolWrapper info )
		{
			//检查输入参数
			if ( info == null || info.ResourceSchool == null || info.ResourceSchool.ResourceCode.Length == 0 )
			{
				// An empty ResourceCode is also reported as ArgumentNullException, so the record
				// must carry its code before insertion.
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return false;
			}

			// Record and file inserts share this transaction, as in Create.
			TCoOleDbTransaction tran = conn.BeginTransaction();

			//新建
			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
			if ( bizResource.CreateResourceSchool( info.ResourceSchool ) == false )
			{
				tran.Rollback();
				conn.Close();
				return false;
			}
			//更新文件信息
			if ( info.FileListSet != null && info.FileListSet.Count > 0 )
			{
				IBmFile bizFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, tran );
				// The file rows are inserted exactly as given; their LinkCode and FileType are not
				// set here, so the caller must link them to the record.
				TBrFileListSet fileListinfo = info.FileListSet;

				for ( int i = 0 ; i < fileListinfo.Count ; i++ )
				{
					if ( bizFile.CreateFileList( fileListinfo[i] ) == false )
					{
						// Any failed file insert also undoes the record inserted above.
						tran.Rollback();
						conn.Close();
						return false;
					}
				}
			}

			tran.Commit();
			conn.Close();

			return true;
		}
		#endregion

		#region 读取当前学校通默认资源表件封装数据

		/// <summary>
		/// 功能：查询数据对象
		/// </summary>
		/// <param name="ResourceCodes">多个资源代码</param>
		/// <param name="fields">TBrResourceSchoolFields 对象引用</param>
		/// <returns>TWbResourceSchoolSet对象引用</returns>
		/// <since>3.0.0</since>
		public TWbResourceSchoolWrapperSet ReadWrapper( string[] ResourceCodes, TBrResourceSchoolFields fields )
		{
			//检查输入参数
			if ( ResourceCodes == null )
			{
				this.ExceptionInfo = new ArgumentNullException();
				return null;
			}

			//消除重复和空资源代码
			string[] strCodes = this.RegulateCodes( ResourceCodes );
			if ( strCodes.Length == 0 )
			{
				// An empty wrapper set is returned when no usable code remains, matching the array
				// overload of Read.
				return new TWbResourceSchoolWrapperSet();
			}
			//fields中添加Code字段
			if ( fields != null )
			{
				// ResourceCode is forced into a non-null field list because each record's code is
				// needed below to find its files; this adds to the caller's own fields object.
				if ( !fields.Contains( BrResourceSchoolField.ResourceCode ) )
					fields.Add( BrResourceSchoolField.ResourceCode );
			}
			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return null;
			}

			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, null );
			TBrResourceSchoolSet set = bizResource.ReadResourceSchool( strCodes, fields );
			// A failed record query closes the connection and returns null rather than an empty
			// set.
			if ( set == null )
			{
				conn.Close();
				return null;
			}
			TWbResourceSchoolWrapperSet rtWrapperSet = new TWbResourceSchoolWrapperSet();
			for ( int i = 0 ; i < set.Count ; i++ )
			{
				//查询文件信息
				IBmFile bizFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, null );
				TBrFileList fileinfo = new TBrFileList();
				fileinfo.LinkCode = set[i].ResourceCode;
				// Files are matched by the record's code and file type 260000, the same type
				// Delete and UpdateWrapper use for this table's files.
				fileinfo.FileType = new CoEnumerateInteger( 260000 );
				TBrFileListSet fileSet = bizFile.ReadFileList( fileinfo, null, null, null );
				// One failed file lookup discards all wrappers built so far and returns null for
				// the whole call.
				if ( fileSet == null )
				{
					conn.Close();
					return null;
				}
				else
				{
					TWbResourceSchoolWrapper infoWrapper = new TWbResourceSchoolWrapper();
					infoWrapper.ResourceSchool = set[i];
					// The file set is attached even when it is empty, so every returned wrapper
					// has a non-null FileListSet.
					infoWrapper.FileListSet = fileSet;
					rtWrapperSet.Add( infoWrapper );
				}
			}
			conn.Close();

			return rtWrapperSet;
		}
		/// <summary>
		/// 功能：查询数据对象
		/// </summary>
		/// <param name="info">TWbResourceSchool对象引用</param>
		/// <param name="orders">TCoDataOrders对象引用</param>
		/// <param name="fields">TBrResourceSchoolFields 对象引用</param>
		/// <param name="page">TCoPageObject对象引用</param>
		/// <returns>TWbResourceSchoolWrapperSet对象引用</returns>
		/// <since>3.0.0</since>
		public TWbResourceSchoolWrapperSet ReadWrapper( TWbResourceSchoolWrapper info, TBrResourceSchoolFields fields,
			TBrResourceSchoolOrders orders, TCoPageObject page )
		{
			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return null;
			}

			// A null wrapper becomes a null filter; what a null filter selects is up to the
			// business object.
			TBrResourceSchool rsInfo = null;
			if ( info != null )
				rsInfo = info.ResourceSchool;
			TWbResourceSchoolWrapperSet rtWrapperSet = new TWbResourceSchoolWrapperSet();
			try
			{
				IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, null );
				TBrResourceSchoolSet set = bizResource.ReadResourceSchool( rsInfo, fields, orders, page );
				if ( set == null )
				{
					conn.Close();
					return null;
				}
				// Wrappers from this overload carry only the record; FileListSet is left unset,
				// unlike the code-array overload.
				for ( int i = 0 ; i < set.Count ; i++ )
				{
					TWbResourceSchoolWrapper infoWrapper = new TWbResourceSchoolWrapper();
					infoWrapper.ResourceSchool = set[i];
					rtWrapperSet.Add( infoWrapper );
				}
			}
			catch ( Exception ex )
			{
				// The connection is closed before the exception reaches the caller, so a throwing
				// query does not leave it open.
				conn.Close();
				throw ex;
			}
			conn.Close();
			return rtWrapperSet;
		}
		#endregion

		#region 根据资源代码查找文件类型为资源代码的文件表对象

		#region 根据资源代码查找文件类型为资源代码的文件表对象
        /// <summary>
        /// 功能：根据资源代码查找文件类型为资源代码的文件表对象
        /// </summary>
        /// <param name="strResourceCode">主键</param>
        /// <returns>TBrFileListSet对象引用</returns>
        /// <since>3.0.0</since>
        public TBrFileListSet ReadFileByResource( string strResourceCode )
        {
            //检查输入参数
            strResourceCode = TCoStringAffair.TrimString( strResourceCode );
            // Trimming first means a code that trims to empty is rejected with ArgumentException
            // before any connection is made.
            if ( strResourceCode.Length == 0 )
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            //建立连接
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if ( conn == null )
            {
                return null;
            }

            //查询资源文件
            IBmFile bizFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, null );
            TBrFileList fileinfo = new TBrFileList();
            fileinfo.LinkCode = strResourceCode;
            // This lookup filters on file type 0, not the 260000 used by the other file queries in
            // this class.
            fileinfo.FileType = new CoEnumerateInteger( 0 );
            TBrFileListSet fileSet = bizFile.ReadFileList( fileinfo, null, null, null );
            conn.Close();
            // An empty result is reported as null, the same as a failed query.
            if ( fileSet == null  || fileSet.Count == 0)
            {
                return null;
            }

            return fileSet;
        }
        #endregion

		#endregion
		#region 编辑学校通默认资源表数据
		/// <summary>
		/// 功能：查询数据对象
		/// </summary>
		/// <param name="info">TBrResourceSchool对象引用</param>
		/// <param name="fields">TBrResourceSchoolFields对象引用</param>
		/// <param name="infoFileLists">TBrFileListSet对象引用</param>
		/// <param name="DelFiles">string[]要删除的文件代码集合</param>
		/// <returns>bool:true-成功;false-失败</returns>
		/// <since>3.0.0</since>
		public bool Update( TBrResourceSchool info, TBrResourceSchoolFields fields, TBrFileListSet infoFileLists,string[]DelFiles )
		{
			//检查输入参数
			if ( info == null )
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return false;
			}

			// Record update, file deletes and file inserts all run in this one transaction.
			TCoOleDbTransaction tran = conn.BeginTransaction();

			//查询学校通资源
			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
			IBmFile bizResourceFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, tran );
			TBrFileList tmpFileInfo = new TBrFileList();
			// The record is updated first; fields limits which columns are written.
			if ( bizResource.UpdateResourceSchool( info, fields ) == false )
			{
				tran.Rollback();
				conn.Close();
				return false;
			}
			//删除文件
			if (DelFiles != null && DelFiles.Length > 0 )
			{
				if ( bizResourceFile.DeleteFileList( DelFiles ) == false )
				{
					tran.Rollback();
					conn.Close();
					return false;
				}
			}
			//更新文件
			if ( infoFileLists != null && infoFileLists.Count > 0 )
			{
				TBrFileList fileInfo = new TBrFileList();
				// Each entry is inserted with CreateFileList; existing file rows change only
				// through DelFiles.
				for ( int i = 0 ; i < infoFileLists.Count ; i++ )
				{
					fileInfo = infoFileLists[i];
					if ( bizResourceFile.CreateFileList( fileInfo ) == false )
					{
						// A failed insert undoes the record update and any deletes made above.
						tran.Rollback();
						conn.Close();
						return false;
					}
				}
			}

			tran.Commit();
			conn.Close();

			return true;
		}
		#endregion

		#region 删除当前学校通默认资源表
		/// <summary>
		/// 功能：根据资源代码删除学校通默认资源表
		/// </summary>
		/// <param name="strResourceCode">资源标识</param>
		/// <returns>bool:true - 成功;false 失败</returns>
		/// <since>3.0.0</since>
		public bool Delete( string strResourceCode )
		{
			//检查输入参数
			strResourceCode = TCoStringAffair.TrimString( strResourceCode );
			if ( strResourceCode.Length == 0 )
			{
				this.ExceptionInfo = new ArgumentException();
				return false;
			}

			// The single code is wrapped in a one-element array so single and batch deletes share
			// the same regulation, transaction and file cleanup.
			string[] strCodes = new string[1] { strResourceCode };

			return this.Delete( strCodes );
		}

		/// <summary>
		/// 功能：根据多资源代码删除学校通默认资源表
		/// </summary>
		/// <param name="ResourceCodes">学校通资源标识集合</param>
		/// <returns>bool:true - 成功;false 失败</returns>
		/// <since>3.0.0</since>
		public bool Delete( string[] ResourceCodes )
		{
			//检查参数
			if ( ResourceCodes == null )
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}

			//消除重复及空资源代码
			string[] strCodes = this.RegulateCodes( ResourceCodes );
			// Unlike the Read overloads, an array with no usable code is a failure here, returned
			// as false without setting ExceptionInfo.
			if ( strCodes.Length == 0 )
			{
				return false;
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return false;
			}

			TCoOleDbTransaction tran = conn.BeginTransaction();

			IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );

			//执行删除学校通默认资源表
			if ( bizResource.DeleteResourceSchool( strCodes ) == false )
			{
				tran.Rollback();
				conn.Close();
				return false;
			}
			//删除文件信息
			#region 删除文件信息
			IBmFile bizResourceFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, tran );
			// One probe object is reused; LinkCode and FileType are both reset on every pass, so
			// no value leaks from the previous code.
			TBrFileList info = new TBrFileList();
			for ( int i = 0 ; i < strCodes.Length ; i++ )
			{
				info.LinkCode = strCodes[i].ToString();
				//文件类型是学校通资源(260000)
				info.FileType = new CoEnumerateInteger( 260000 );
				// One file delete runs per resource code; any failure rolls back all record and
				// file deletes so far.
				if ( bizResourceFile.DeleteFileList( info ) == false )
				{
					tran.Rollback();
					conn.Close();
					return false;
				}
			}
			#endregion 删除文件信息

			tran.Commit();
			conn.Close();

			return true;
		}
        #endregion

        #region 更新学校通默认资源表和文件封装类
        /// <summary>
        /// 功能：更新学校通默认资源表和文件封装类
        /// </summary>
        /// <param name="info">TWbResourceSchoolWrapper 对象引用</param>
        /// <param name="fields">TBrResourceSchoolFields 对象引用</param>
        /// <returns>bool true - 成功;false - 失败</returns>
        /// <since>3.0.0</since>
        public bool UpdateWrapper( TWbResourceSchoolWrapper info, TBrResourceSchoolFields fields )
        {
            //输入参数检查
            if ( info == null || info.ResourceSchool == null || info.ResourceSchool.ResourceCode.Length == 0 )
            {
                // An empty ResourceCode is rejected too, since the code is needed below to find
                // the files to replace.
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            //建立连接
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if ( conn == null )
            {
                return false;
            }

            TCoOleDbTransaction tran = conn.BeginTransaction();

            //查询学校通资源
            IBmResourceSchool bizResource = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
            if ( bizResource.UpdateResourceSchool( info.ResourceSchool, fields ) == false )
            {
                tran.Rollback();
                conn.Close();
                return false;
            }
            // A null FileListSet leaves the files alone; any non-null set, even an empty one,
            // replaces them, so an empty set removes all of the record's type-260000 files.
            if ( info.FileListSet != null )
            {
                //查询文件信息
                IBmFile bizFile = m_Parameter.ResourceSchoolFactory.CreateIBmResourceFile( conn, tran );
                TBrFileList fileInfo = new TBrFileList();
                //删除掉现在修改资源的文件
                TBrFileList tmpFileInfo = new TBrFileList();
                tmpFileInfo.LinkCode = info.ResourceSchool.ResourceCode;
                tmpFileInfo.FileType = new CoEnumerateInteger( 260000 );
                // All existing files of type 260000 linked to this code are deleted before the new
                // set is inserted, giving a replace rather than a merge.
                if ( bizFile.DeleteFileList( tmpFileInfo ) == false )
                {
                    tran.Rollback();
                    conn.Close();
                    return false;
                }
                //更新文件
                TBrFileListSet fileInfoSet = info.FileListSet;
                for ( int i = 0 ; i < fileInfoSet.Count ; i++ )
                {
                    // As in CreateWrapper, each file row is inserted as given, so its link to the
                    // record must already be set by the caller.
                    if ( bizFile.CreateFileList( fileInfoSet[i] ) == false )
                    {
                        tran.Rollback();
                        conn.Close();
                        return false;
                    }
                }
            }

            tran.Commit();
            conn.Close();

            return true;
        }
        #endregion

        #region 批量更新资源统计数据
        /// <summary>
		/// <para>功能：批量或单条更新资源统计数据</para>
		/// </summary>
		/// <param name="ResourceCodes">资源代码</param>
		/// <param name="Counts">评论次数</param>
		/// <returns>bool值</returns>
		/// <since>3.0.0</since>
		public bool UpdateStatistic( string[] ResourceCodes, int[] Counts )
		{
			//输入参数检查
			if ( ResourceCodes == null || Counts == null )
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}

			//清除重复和空资源代码
			string[] strCodes = this.RegulateCodes( ResourceCodes );
			// When no usable code remains the call counts as success, unlike Delete, which returns
			// false in that case.
			if ( strCodes.Length == 0 )
			{
				return true;
			}

			//输入资源数和次数必须相等
			if ( strCodes.Length != Counts.Length )
			{
				// A length mismatch is also reported as ArgumentNullException.
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return false;
			}

			TCoOleDbTransaction tran = conn.BeginTransaction();

			//批量更新学校通资源统计数据
			IBmResourceSchool bizRS = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
			for ( int i = 0 ; i < strCodes.Length ; i++ )
			{
				TBrResourceSchool info = new TBrResourceSchool();
				info.ResourceCode = strCodes[i];
				// The given count replaces the stored comment count; nothing is added to it,
				// unlike UpdateStatisticByType.
				info.CommentCounts = Counts[i];
				TBrResourceSchoolFields fields = new TBrResourceSchoolFields();
				// A fresh field list on each pass limits the update to EditTime and CommentCounts.
				fields.Add( BrResourceSchoolField.EditTime );
				fields.Add( BrResourceSchoolField.CommentCounts );
				if ( bizRS.UpdateResourceSchool( info, fields ) == false )
				{
					tran.Rollback();
					conn.Close();
					return false;
				}
			}

			tran.Commit();
			conn.Close();

			return true;
		}
		#endregion

		#region 根据统计类型更新资源的访问/收藏/评论/下载次数
		/// <summary>
		/// 功能：根据统计类型更改相应的统计信息数量
		/// </summary>
		/// <param name="strResourceCode">资源表标识</param>
		/// <param name="counts">统计数量</param>
		/// <param name="strType">统计字段类型</param>
		/// <returns>bool:true - 成功;false - 失败</returns>
		/// <since>3.0.0</since>
		public bool UpdateStatisticByType( string strResourceCode, int counts, string strType )
		{
			//检查输入参数
			strResourceCode = TCoStringAffair.TrimString( strResourceCode );
			strType = TCoStringAffair.TrimString( strType );
			if ( strResourceCode.Length == 0 || strType.Length == 0 )
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}

			//建立连接
			TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
			if ( conn == null )
			{
				return false;
			}

			TCoOleDbTransaction tran = conn.BeginTransaction();

			//查询学校通资源
			IBmResourceSchool bizResourceSchool = m_Parameter.ResourceSchoolFactory.CreateIBmResourceSchool( conn, tran );
			// The current row is read inside the transaction so the new total is built from its
			// stored count.
			TBrResourceSchoolSet resourceSchoolInfoSet = bizResourceSchool.ReadResourceSchool( new string[1] { strResourceCode }, null );
			// If the resource is not found, nothing is updated, yet the transaction commits and
			// the method returns true.
			if ( resourceSchoolInfoSet != null && resourceSchoolInfoSet.Count > 0 )
			{
				TBrResourceSchool resourceInfo = new TBrResourceSchool();
				resourceInfo.ResourceCode = strResourceCode;

				TBrResourceSchoolFields fields = new TBrResourceSchoolFields();
				// The update writes only ResourceCode plus the one counter chosen below, leaving
				// the other counters untouched.
				fields.Add( BrResourceSchoolField.ResourceCode );

				// strType must exactly match one of four lower-case words; anything else rolls
				// back and returns false without setting ExceptionInfo.
				switch ( strType )
				{
					case "click":
						// The delta is added to the stored value: a stored ClickCounts of 10 with
						// counts 3 writes 13, and a negative counts lowers the total.
						resourceInfo.ClickCounts = resourceSchoolInfoSet[0].ClickCounts + counts;
						fields.Add( BrResourceSchoolField.ClickCounts );
						break;
					case "favorite":
						resourceInfo.FavoriteCounts = resourceSchoolInfoSet[0].FavoriteCounts + counts;
						fields.Add( BrResourceSchoolField.FavoriteCounts );
						break;
					case "comment":
						resourceInfo.CommentCounts = resourceSchoolInfoSet[0].CommentCounts + counts;
						fields.Add( BrResourceSchoolField.CommentCounts );
						break;
					case "download":
						resourceInfo.DownLoadCounts = resourceSchoolInfoSet[0].DownLoadCounts + counts;
						fields.Add( BrResourceSchoolField.DownLoadCounts );
						break;
					default:
						tran.Rollback();
						conn.Close();
						return false;
				}
				if ( bizResourceSchool.UpdateResourceSchool( resourceInfo, fields ) == false )
				{
					tran.Rollback();
					conn.Close();
					return false;
				}
			}

			tran.Commit();
			conn.Close();

			return true;
		}
		#endregion

        #endregion 函数定义
	}
	#endregion
}
