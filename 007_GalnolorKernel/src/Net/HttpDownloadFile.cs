/*
 * Downloads a URL into a local file in three stages: create the file, connect with optional
 * retries, then copy the response stream in fixed-size blocks. Retry count, wait and block size
 * are shared settings under a reader-writer lock. They are copied into a fresh _Pendant for each
 * call, which also carries the URL, file name, handler, bridle and open streams through the
 * stages. A handler hears of each step, and Downgrip polls its AsynBridle around each step so it
 * can stop early and return false. Any exception closes both streams and is rethrown in a
 * DownloadException.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Galnolor.Kernel.IO;
using Galnolor.Kernel.Threading;

namespace Galnolor.Kernel.Net
{
	// HTTP 下载文件
	public class HttpDownloadFile
	{
		/// <summary>
		/// Selects which handler callback HandleStep invokes.
		/// </summary>
		private enum _Step
		{
			BeforeCreateFile ,
			AfterCreateFile ,
			BeforeConnect ,
			RetryConnect ,
			AfterConnect ,
			Received
		}
		//-------------------------------------------------------
		private sealed class _Pendant
		{
			public int retryCount ;
			public int detention ;
			public int blockSize = 1024 ;

			public IFileDownloadHandler handler ; // 遵循至少 """两按钮策略"""
			public AsynBridle bridle ;

			public string url ;
			public string fullname ;
			public string mimetype ;
			public string suggestion ;

			/// <summary>
			/// Starts at -1 and takes the response's ContentLength after connecting; Receive
			/// short-circuits only on exactly 0, so any other value, an unknown length included,
			/// runs the read loop.
			/// </summary>
			public long filesize = -1 ;
			public long received = 0 ;

			/// <summary>
			/// Both streams belong to the pendant and are closed and cleared by Ending.
			/// </summary>
			public Stream input ;
			public FileStream output ;
		}
		//-------------------------------------------------------
		private ReaderWriterLock m_Lock ;
		private int m_RetryCount ;
		private int m_Detention ; // 英文的 Detention 我不知道，比方说链接资源不占，
		private int m_BlockSize ; // 网速不够，判定 detention 秒后重链
		//-------------------------------------------------------
		public HttpDownloadFile(int retryCount,int detention,int blockSize) {
			if ( retryCount < 0 || detention < 0 || blockSize <= 0 ) {
				throw new ArgumentException() ;
			}
			// Serializes reads and writes of the three settings across threads; the -1 passed to
			// Acquire waits with no timeout.
			m_Lock = new ReaderWriterLock() ;
			m_RetryCount = retryCount ;
			m_Detention = detention ;
			m_BlockSize = blockSize ;
		}
		//-------------------------------------------------------
		public HttpDownloadFile(int retryCount,int detention) : this(retryCount,detention,1024 * 100) {
			// .ini 文件最大也只有这么大，文件不超过 100KB 的推荐用重试 2S 就够了
		}
		//-------------------------------------------------------
		public HttpDownloadFile() : this(0,0,1024 * 100) {
			// 没有重试策略且不等待采用默认文件切片
		}
		//-------------------------------------------------------
		// 这个方法可以放置于包级公共工具，判定媒体类型需要此方法
		private string GetMimeType(string contentype) {
			// Keeps the media type before any parameters, so "text/html; charset=utf-8" gives
			// "text/html"; a null, empty or blank type gives null.
			if ( contentype == null || contentype.Length == 0 ) {
				return null ;
			}
			int index = contentype.IndexOf(';') ;
			if ( index == -1 ) {
				contentype = contentype.Trim() ;
			} else {
				contentype = contentype.Substring(0,index).Trim() ;
			}
			if ( contentype.Length == 0 ) {
				return null ;
			}
			return contentype ;
		}
		//-------------------------------------------------------
		// 解析服务器提示的文件名称
		private string GetSuggestion(string disposition) {
			if ( disposition == null || disposition.Length == 0 ) {
				return null ;
			}
			// Piece 0 is the disposition type and is skipped. The first piece whose key is
			// filename, in any case, wins, and its value comes back as written, so
			// filename="a.txt" keeps its quotes. An empty value returns null without looking
			// further.
			string[] lines = disposition.Split(new char[]{';'}) ;
			for ( int i = 1; i < lines.Length; i ++ ) {
				int index = lines[i].IndexOf('=') ;
				if ( index != -1 ) {
					string key   = lines[i].Substring(0,index).Trim() ;
					if ( string.Compare(key,"filename",true) == 0 ) {
						string value = lines[i].Substring(index + 1).Trim() ;
						if ( value.Length == 0 ) {
							return null ;
						}
						return value ;
					}
				}
			}
			return null ;
		}
		//-------------------------------------------------------
		// 确定处理文件流包
		private _Pendant BuildPendant() {
			_Pendant pendant = new _Pendant() ;
			// Taking the snapshot under the read lock keeps one download's settings fixed even if
			// the properties change while it runs.
			m_Lock.AcquireReaderLock(-1) ;
			pendant.retryCount = m_RetryCount ;
			pendant.detention = m_Detention ;
			pendant.blockSize = m_BlockSize ;
			m_Lock.ReleaseReaderLock() ;
			return pendant ;
		}
		//-------------------------------------------------------
		private bool IsAborted(_Pendant pendant) {
			// A pendant with no bridle, as in Download, is never aborted.
			if ( pendant.bridle == null ) {
				return false ;
			}
			return pendant.bridle.IsAborted ;
		}
		//-------------------------------------------------------
		private void HandleStep(_Step step,_Pendant pendant) {
			if ( pendant.handler == null ) {
				return ;
			}
			switch ( step ) {
			case _Step.BeforeCreateFile: // 创建文件之前
				pendant.handler.OnBeforeCreateFile(pendant.url,pendant.fullname) ;
				break ;
			case _Step.AfterCreateFile: // 创建文件之后
				pendant.handler.OnAfterCreateFile(pendant.url,pendant.fullname) ;
				break ;
			case _Step.BeforeConnect: // 链接服务之前
				pendant.handler.OnBeforeConnect(pendant.url,pendant.fullname) ;
				break ;
			case _Step.RetryConnect: // 重试链接服务
				pendant.handler.OnRetryConnect(pendant.url,pendant.fullname) ;
				break ;
			case _Step.AfterConnect: // 链接服务之后
				pendant.handler.OnAfterConnect(pendant.url,pendant.fullname,pendant.mimetype,pendant.suggestion,pendant.filesize) ;
				break ;
			case _Step.Received: // 接受到了数据
				pendant.handler.OnReceived(pendant.url,pendant.fullname,pendant.received,pendant.filesize) ;
				break ;
			}
		}
		//-------------------------------------------------------
		// 创建文件
		private bool CreateFile(_Pendant pendant) {
			// The output file is opened before any connection is tried, and FileMode.Create
			// replaces any existing file at fullname.
			HandleStep(_Step.BeforeCreateFile,pendant) ;
			if ( this.IsAborted(pendant) ) { // 判定是否终止
				return false ;
			}
			// 明确创建文件
			pendant.output = new FileStream(pendant.fullname,FileMode.Create) ;
			// 创建文件之后
			HandleStep(_Step.AfterCreateFile,pendant) ;
			if ( this.IsAborted(pendant) ) { // 判定是否终止
				return false ;
			}
			return true ;
		}
		//-------------------------------------------------------
		// 链接服务
		private bool Connect(_Pendant pendant) {
			HandleStep(_Step.BeforeConnect,pendant) ;
			if ( this.IsAborted(pendant) ) { // 判定是否终止
				return false ;
			}
			// retryCount counts extra attempts, so 2 allows three requests. Each failed attempt
			// before the last fires RetryConnect, checks for abort, waits detention through
			// ThreadUtility.Sleep and checks again.
			int retry = pendant.retryCount ;
			while ( true ) {
				// A fresh request is built for each attempt.
				WebRequest request = WebRequest.Create(pendant.url) ;
				try {
					WebResponse response = request.GetResponse() ;
					// 判定媒体类型
					pendant.mimetype = GetMimeType(response.ContentType) ;
					// 获取提示文件名称
					pendant.suggestion = GetSuggestion(response.Headers["Content-Disposition"]) ;
					pendant.filesize = response.ContentLength ;
					pendant.input = response.GetResponseStream() ;
				} catch ( Exception e ) {
					// Once retries are spent, the exception leaves Connect and reaches the
					// caller's catch, which closes the streams and wraps it.
					if ( retry == 0 ) { // 重试服务次数
						throw e ;
					}
					HandleStep(_Step.RetryConnect,pendant) ;
					if ( this.IsAborted(pendant) ) { // 判定是否终止
						return false ;
					}
					ThreadUtility.Sleep(pendant.detention) ; //等待重试间隔
					if ( this.IsAborted(pendant) ) { // 判定是否终止
						return false ;
					}
					retry -- ;
					continue ;
				}
				break ;
			}
			// 链接服务之后
			HandleStep(_Step.AfterConnect,pendant) ;
			if ( this.IsAborted(pendant) ) { // 判定是否终止
				return false ;
			}
			return true ;
		}
		//-------------------------------------------------------
		// 接收数据
		// 虽然理论上网站不厚道会导致一直接收数据，但是无所谓，微软给的操作是返回读取空值 = 获取流结束
		// 这个方法不会抛异常但却有可能不能及时停止
		private bool Receive(_Pendant pendant) {
			// A zero-length body still gets one Received notification, reporting 0 bytes.
			if ( pendant.filesize == 0 ) { // 空文件退出
				HandleStep(_Step.Received,pendant) ;
				return true ;
			}
			byte[] buffer = new byte[ pendant.blockSize ] ;
			int count = pendant.input.Read(buffer,0,buffer.Length) ;
			// A Read of 0 marks the end of the stream; abort is polled before each write and after
			// each progress notification.
			while ( count > 0 ) {
				if ( this.IsAborted(pendant) ) { // 检测终止
					return false ;
				}
				pendant.output.Write(buffer,0,count) ; // 写文件
				pendant.received += count ;
				HandleStep(_Step.Received,pendant) ;
				if ( this.IsAborted(pendant) ) { // 检测终止
					return false ;
				}
				count = pendant.input.Read(buffer,0,buffer.Length) ;
			}
			return true ;
		}
		//-------------------------------------------------------
		private void Ending(_Pendant pendant) {
			// Runs on both the success and failure paths; clearing the fields lets a second call
			// do nothing.
			if ( pendant.input != null ) {
				pendant.input.Close() ;
				pendant.input = null ;
			}
			if ( pendant.output != null ) {
				pendant.output.Close() ;
				pendant.output = null ;
			}
		}
		//-------------------------------------------------------

		public int RetryCount {
			// Each setting's getter takes the read lock and its setter the write lock; setters
			// reject negatives, and block size also rejects 0, matching the constructor.
			get {
				m_Lock.AcquireReaderLock(-1) ;
				int value = m_RetryCount ;
				m_Lock.ReleaseReaderLock() ;
				return value ;
			}
			set {
				if ( value < 0 ) {
					throw new ArgumentException() ;
				}
				m_Lock.AcquireWriterLock(-1) ;
				m_RetryCount = value ;
				m_Lock.ReleaseWriterLock() ;
			}
		}
		//-------------------------------------------------------
		public int Detention {
			get {
				m_Lock.AcquireReaderLock(-1) ;
				int value = m_Detention ;
				m_Lock.ReleaseReaderLock() ;
				return value ;
			}
			set {
				if ( value < 0 ) {
					throw new ArgumentException() ;
				}
				m_Lock.AcquireWriterLock(-1) ;
				m_Detention = value ;
				m_Lock.ReleaseWriterLock() ;
			}
		}
		//-------------------------------------------------------
		public int BlockSize {
			get {
				m_Lock.AcquireReaderLock(-1) ;
				int value = m_BlockSize ;
				m_Lock.ReleaseReaderLock() ;
				return value ;
			}
			set {
				if ( value <= 0 ) {
					throw new ArgumentException() ;
				}
				m_Lock.AcquireWriterLock(-1) ;
				m_BlockSize = value ;
				m_Lock.ReleaseWriterLock() ;
			}
		}
		//-------------------------------------------------------
		public bool Downgrip(string url,string fullname,AsynBridle bridle,IFileDownloadHandler handler) {
			// Downgrip needs a bridle so it can be aborted, while the handler may be null.
			if ( url == null || fullname == null || bridle == null ) {
				throw new ArgumentNullException() ;
			}
			_Pendant pendant = BuildPendant() ;
			pendant.url = url ;
			pendant.fullname = fullname ;
			pendant.handler = handler ;
			pendant.bridle = bridle ;
			bool result = false ;
			try {
				// Each stage runs only if the previous one returned true, so result stays false
				// when any stage saw an abort.
				if ( this.CreateFile(pendant) ) {
					if ( this.Connect(pendant) ) {
						result = this.Receive(pendant) ;
					}
				}
			} catch ( Exception e ) {
				// Streams are closed before the caught exception is passed to a new
				// DownloadException.
				this.Ending(pendant) ;
				throw new DownloadException(null,e) ;
			}
			this.Ending(pendant) ;
			return result ;
		}
		//-------------------------------------------------------
		public bool Downgrip(string url,string fullname,AsynBridle bridle) {
			return Downgrip(url,fullname,bridle,null) ;
		}
		//-------------------------------------------------------
		public void Download(string url,string fullname,IFileDownloadHandler handler) {
			if ( url == null || fullname == null ) {
				throw new ArgumentNullException() ;
			}
			// With no bridle the stages never report an abort, so their return values are not
			// checked.
			_Pendant pendant = BuildPendant() ;
			pendant.url = url ;
			pendant.fullname = fullname ;
			pendant.handler = handler ;
			pendant.bridle = null ;
			try {
				this.CreateFile(pendant) ;
				this.Connect(pendant) ;
				this.Receive(pendant) ;
			} catch ( Exception e ) {
				this.Ending(pendant) ;
				throw new DownloadException(null,e) ;
			}
			this.Ending(pendant) ;
		}
		//-------------------------------------------------------
		public void Download(string url,string fullname) {
			Download(url,fullname,null) ;
		}
		//-------------------------------------------------------
	}
}
