/*
 * Runs a download loop on a background processor. It gets a request body from the receiver and a
 * token from the authenticator, POSTs them to the configured URL, then reads framed bulletins from
 * the response stream and hands each verified one to the receiver. Execute drives a step machine
 * kept in a _Pendant, running one step per pass while the bridle runs. Failures fall back to
 * Connect or Authorize, mostly after sleeping Detention. The URL, timeouts, delay and size limit
 * are guarded by m_DataLock, so other threads can change them while each step reads a snapshot.
 */
namespace Galnolor.Kernel.Net
{
    using Galnolor.Kernel.Common;
    using Galnolor.Kernel.Crypto;
    using Galnolor.Kernel.IO;
    using Galnolor.Kernel.Threading;
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Cache;
    using System.Threading;

    public class DataSyncClient : AsynProcessor
    {
        private IAuthenticator m_Authenticator;
        /// <summary>
        /// Supplies the request body at the start of a run and receives each verified bulletin.
        /// </summary>
        private IDataSyncReceiver m_Receiver;
        private ReaderWriterLock m_DataLock;
        private string m_Address;
        private int m_Connectout;
        private int m_Readout;
        private int m_Detention;
        private int m_MaxSize;

        public DataSyncClient(IAuthenticator authenticator, IDataSyncReceiver receiver, string url)
        {
            this.m_Authenticator = authenticator;
            this.m_Receiver = receiver;
            this.m_DataLock = new ReaderWriterLock();
            this.m_Address = url;
            // Defaults are a 3000 ms connect timeout, a 12000 ms read/write timeout, a 5000 ms
            // retry delay and a bulletin limit of 1048576 bytes.
            this.m_Connectout = 0xbb8;
            this.m_Readout = 0x2ee0;
            this.m_Detention = 0x1388;
            this.m_MaxSize = 0x100000;
        }

        /// <summary>
        /// Leaves the URL null, so each connect attempt fails and is retried after Detention until
        /// Url is set.
        /// </summary>
        public DataSyncClient(IAuthenticator authenticator, IDataSyncReceiver receiver) : this(authenticator, receiver, null)
        {
        }

        /// <summary>
        /// Reads exactly length bytes, or reads to the end of the stream in 1024-byte chunks when
        /// length is -1. Returns null when the bridle is aborted, the stream ends early or a read
        /// throws, logging the last two cases; callers treat null as a broken connection.
        /// </summary>
        private byte[] readBytes(AsynBridle bridle, Stream stream, int length)
        {
            byte[] buffer = null;
            try
            {
                if (length == -1)
                {
                    int num;
                    MemoryStream stream2 = new MemoryStream();
                    byte[] buffer2 = new byte[0x400];
                    while ((num = stream.Read(buffer2, 0, buffer2.Length)) > 0)
                    {
                        if (bridle.IsAborted)
                        {
                            return null;
                        }
                        stream2.Write(buffer2, 0, num);
                    }
                    return stream2.ToArray();
                }
                buffer = new byte[length];
                // num2 counts the bytes still missing and offset marks where the next read lands,
                // because Read may return fewer bytes than asked.
                int num2 = length;
                int offset = 0;
                while (num2 > 0)
                {
                    int num4 = stream.Read(buffer, offset, num2);
                    if (bridle.IsAborted)
                    {
                        return null;
                    }
                    if (num4 == 0)
                    {
                        base.Track(new EndOfStreamException().ToString());
                        return null;
                    }
                    num2 -= num4;
                    offset += num4;
                }
            }
            catch (Exception exception)
            {
                base.Track(exception.ToString());
                return null;
            }
            return buffer;
        }

        /// <summary>
        /// Reads one frame: a 4-byte length, that many payload bytes, then a 16-byte MD5 digest of
        /// the payload. For example, a 300-byte payload arrives as 4 + 300 + 16 = 320 bytes. A
        /// length of zero or less, a length above MaxSize, or a digest mismatch is logged and
        /// yields null.
        /// </summary>
        private byte[] readBulletin(AsynBridle bridle, Stream stream)
        {
            byte[] buffer = this.readBytes(bridle, stream, 4);
            if (buffer == null)
            {
                return null;
            }
            int length = BitConvertor.BytesToInt32(buffer, 0, true);
            if (length <= 0)
            {
                base.Track(new object[] { "bulltin-size ", length, " invalid" });
                return null;
            }
            this.m_DataLock.AcquireReaderLock(-1);
            int num2 = this.m_MaxSize;
            this.m_DataLock.ReleaseReaderLock();
            if (length > num2)
            {
                base.Track(new object[] { "bulltin-size ", length, " too large" });
                return null;
            }
            base.Track(new object[] { "bulltin-size ", length });
            buffer = this.readBytes(bridle, stream, length);
            if (buffer == null)
            {
                return null;
            }
            byte[] objA = this.readBytes(bridle, stream, 0x10);
            if (objA == null)
            {
                return null;
            }
            byte[] o = MD5Codex.Compute(buffer);
            bool match = (o != null) && (objA.Length == o.Length);
            // Compares byte by byte, and match stays false when the digest is null or of a
            // different length.
            for (int i = 0; match && (i < objA.Length); i++)
            {
                match = objA[i] == o[i];
            }
            if (!match)
            {
                base.Track("bulltin-digest cannot match");
                return null;
            }
            return buffer;
        }

        /// <summary>
        /// Sleeps Detention milliseconds between retries, and skips the sleep once the bridle stops
        /// running so shutdown is not held up. An exception from Sleep, such as an interrupt, is
        /// swallowed.
        /// </summary>
        private void delay(AsynBridle bridle)
        {
            if (bridle.IsRunning)
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int millisecondsTimeout = this.m_Detention;
                this.m_DataLock.ReleaseReaderLock();
                try
                {
                    Thread.Sleep(millisecondsTimeout);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Stays on Supply and retries after a delay until the receiver returns without throwing.
        /// No later step returns to Supply, so this body is resent on every reconnect of the run.
        /// </summary>
        private void supply(AsynBridle bridle, _Pendant pendant)
        {
            try
            {
                pendant.Requisition = this.m_Receiver.supply(this);
                pendant.Step = _Step.Authorize;
            }
            catch (Exception exception)
            {
                base.Track(exception.ToString());
                this.delay(bridle);
            }
        }

        /// <summary>
        /// A token is fetched at the start, after a 401, and after any failure in Indicate or
        /// Circulate; if fetching throws, it retries after a delay.
        /// </summary>
        private void authorize(AsynBridle bridle, _Pendant pendant)
        {
            try
            {
                pendant.Token = this.m_Authenticator.Authorize();
                pendant.Step = _Step.Connect;
            }
            catch (Exception exception)
            {
                base.Track(exception.ToString());
                this.delay(bridle);
            }
        }

        /// <summary>
        /// Builds an uncached POST that carries the token as the Authorization header (empty when
        /// null) and writes the supplied body; a null or empty body is sent with Content-Length 0.
        /// The response is awaited later, in verify. On failure the request is aborted and the step
        /// is retried after a delay.
        /// </summary>
        private void connect(AsynBridle bridle, _Pendant pendant)
        {
            this.m_DataLock.AcquireReaderLock(-1);
            string requestUriString = this.m_Address;
            int num = this.m_Connectout;
            int num2 = this.m_Readout;
            this.m_DataLock.ReleaseReaderLock();
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest) HttpWebRequest.Create(requestUriString);
                request.Timeout = num;
                request.ReadWriteTimeout = num2;
                request.Method = "POST";
                request.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                request.AllowAutoRedirect = true;
                request.Headers.Add("Authorization", (pendant.Token == null) ? "" : pendant.Token);
                if ((pendant.Requisition == null) || (pendant.Requisition.Length == 0))
                {
                    request.ContentLength = 0L;
                }
                else
                {
                    request.ContentLength = pendant.Requisition.Length;
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(pendant.Requisition, 0, pendant.Requisition.Length);
                    requestStream.Flush();
                    requestStream.Close();
                }
                pendant.Request = request;
                pendant.Step = _Step.Verify;
                base.Track("connected");
            }
            catch (Exception exception)
            {
                if (request != null)
                {
                    request.Abort();
                }
                base.Track(exception.ToString());
                this.delay(bridle);
            }
        }

        /// <summary>
        /// Closes the response stream and the response and aborts the request, nulling each field,
        /// so a repeated call or a call on a fresh pendant does nothing.
        /// </summary>
        private void disconnect(AsynBridle bridle, _Pendant pendant)
        {
            if (pendant.stream != null)
            {
                IOStream.Close(pendant.stream);
                pendant.stream = null;
            }
            if (pendant.Response != null)
            {
                pendant.Response.Close();
                pendant.Response = null;
            }
            if (pendant.Request != null)
            {
                pendant.Request.Abort();
                pendant.Request = null;
            }
        }

        /// <summary>
        /// Waits for the response. A WebException that carries a response, as an HTTP error status
        /// does, is handled by its status code. One without a response, or any other exception,
        /// drops the connection and retries Connect after a delay.
        /// </summary>
        private void verify(AsynBridle bridle, _Pendant pendant)
        {
            try
            {
                pendant.Response = (HttpWebResponse) pendant.Request.GetResponse();
            }
            catch (WebException exception)
            {
                pendant.Response = (HttpWebResponse) exception.Response;
                if (pendant.Response == null)
                {
                    this.disconnect(bridle, pendant);
                    pendant.Step = _Step.Connect;
                    base.Track(exception.ToString());
                    this.delay(bridle);
                    return;
                }
            }
            catch (Exception exception2)
            {
                this.disconnect(bridle, pendant);
                pendant.Step = _Step.Connect;
                base.Track(exception2.ToString());
                this.delay(bridle);
                return;
            }
            int statusCode = (int) pendant.Response.StatusCode;
            if (statusCode != 200)
            {
                // A 401 (Unauthorized) returns the token through Abandon and fetches a fresh one
                // at once, without a delay.
                if (statusCode == 0x191)
                {
                    this.m_Authenticator.Abandon(pendant.Token);
                    this.disconnect(bridle, pendant);
                    pendant.Step = _Step.Authorize;
                    base.Trackey(new object[] { "status", statusCode });
                }
                else
                {
                    // Any other non-200 status reconnects with the same token after a delay.
                    base.Trackey(new object[] { "status", statusCode });
                    this.disconnect(bridle, pendant);
                    pendant.Step = _Step.Connect;
                    this.delay(bridle);
                }
            }
            else
            {
                try
                {
                    pendant.stream = pendant.Response.GetResponseStream();
                }
                catch (Exception exception3)
                {
                    this.disconnect(bridle, pendant);
                    pendant.Step = _Step.Connect;
                    base.Track(exception3.ToString());
                    this.delay(bridle);
                    return;
                }
                pendant.Step = _Step.Indicate;
            }
        }

        /// <summary>
        /// Reads one marker byte. A 1 means a bulletin follows, and a 0 leaves the step on Indicate
        /// so the next byte is read at once. End of stream, any other value or a read error drops
        /// the connection and goes back to Authorize without a delay.
        /// </summary>
        private void indicate(AsynBridle bridle, _Pendant pendant)
        {
            int num = -1;
            try
            {
                num = pendant.stream.ReadByte();
                if (num == -1)
                {
                    base.Track(new EndOfStreamException().ToString());
                }
                else if ((num < 0) || (num > 1))
                {
                    base.Trackey(new object[] { "marker", num });
                }
            }
            catch (Exception exception)
            {
                base.Track(exception.ToString());
            }
            if (num == 1)
            {
                pendant.Step = _Step.Circulate;
            }
            else if (num != 0)
            {
                this.disconnect(bridle, pendant);
                pendant.Step = _Step.Authorize;
            }
        }

        /// <summary>
        /// A broken or invalid frame drops the connection and reauthorizes. An exception from the
        /// receiver is only logged, and the loop goes back to reading the next marker.
        /// </summary>
        private void circulate(AsynBridle bridle, _Pendant pendant)
        {
            base.Track("read bulletin");
            byte[] bs = this.readBulletin(bridle, pendant.stream);
            if (bs == null)
            {
                this.disconnect(bridle, pendant);
                pendant.Step = _Step.Authorize;
            }
            else
            {
                base.Track("execute bulletin");
                try
                {
                    this.m_Receiver.execute(this, bs);
                }
                catch (Exception exception)
                {
                    base.Track(exception.ToString());
                }
                pendant.Step = _Step.Indicate;
            }
        }

        /// <summary>
        /// Runs one step per pass, so IsRunning is checked between steps. The pendant starts at
        /// Supply because that is the enum's zero value. When the loop ends, the connection is
        /// released.
        /// </summary>
        protected override void Execute(AsynBridle bridle)
        {
            base.Track("execute start");
            _Pendant pendant = new _Pendant();
            while (bridle.IsRunning)
            {
                switch (pendant.Step)
                {
                    case _Step.Supply:
                        this.supply(bridle, pendant);
                        break;

                    case _Step.Authorize:
                        this.authorize(bridle, pendant);
                        break;

                    case _Step.Connect:
                        this.connect(bridle, pendant);
                        break;

                    case _Step.Verify:
                        this.verify(bridle, pendant);
                        break;

                    case _Step.Indicate:
                        this.indicate(bridle, pendant);
                        break;

                    // Circulate is the only step left, so it is handled as the default.
                    default:
                        this.circulate(bridle, pendant);
                        break;
                }
            }
            this.disconnect(bridle, pendant);
            base.Track("execute finish");
        }

        /// <summary>
        /// Read at each Connect, so a change affects only later connections.
        /// </summary>
        public string Url
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                string mAddress = this.m_Address;
                this.m_DataLock.ReleaseReaderLock();
                return mAddress;
            }
            set
            {
                this.m_DataLock.AcquireWriterLock(-1);
                this.m_Address = value;
                this.m_DataLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Applied as the request Timeout at the next Connect.
        /// </summary>
        public int Connectout
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int mConnectout = this.m_Connectout;
                this.m_DataLock.ReleaseReaderLock();
                return mConnectout;
            }
            set
            {
                this.m_DataLock.AcquireWriterLock(-1);
                this.m_Connectout = value;
                this.m_DataLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Applied as the request ReadWriteTimeout at the next Connect.
        /// </summary>
        public int Readout
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int mReadout = this.m_Readout;
                this.m_DataLock.ReleaseReaderLock();
                return mReadout;
            }
            set
            {
                this.m_DataLock.AcquireWriterLock(-1);
                this.m_Readout = value;
                this.m_DataLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Read at each retry delay.
        /// </summary>
        public int Detention
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int mDetention = this.m_Detention;
                this.m_DataLock.ReleaseReaderLock();
                return mDetention;
            }
            set
            {
                this.m_DataLock.AcquireWriterLock(-1);
                this.m_Detention = value;
                this.m_DataLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Checked against each bulletin's length prefix as it arrives.
        /// </summary>
        public int MaxSize
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int mMaxSize = this.m_MaxSize;
                this.m_DataLock.ReleaseReaderLock();
                return mMaxSize;
            }
            set
            {
                this.m_DataLock.AcquireWriterLock(-1);
                this.m_MaxSize = value;
                this.m_DataLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// State for one Execute run: the body and token to send, the open request, response and
        /// stream, and the next step.
        /// </summary>
        private class _Pendant
        {
            internal HttpWebResponse Response;
            internal byte[] Requisition;
            internal HttpWebRequest Request;
            internal Stream stream;
            internal string Token;
            internal DataSyncClient._Step Step;
        }

        /// <summary>
        /// Values follow protocol order, and Supply is 0, so a new _Pendant starts there.
        /// </summary>
        private enum _Step
        {
            Verify = 3,
            Supply = 0,
            Authorize = 1,
            Connect = 2,
            Indicate = 4,
            Circulate = 5
        }
    }
}
