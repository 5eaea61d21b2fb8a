/*
 * Has TFFmpegBiz.CheckVideo judge two one-second test videos made with the ffmpeg command line,
 * expecting 1 for H.264 and 3 for MPEG-4 Part 2.
 */
using System.Diagnostics;
using System.IO;
using PostTrainingResourceClient.Common;
using Xunit;

namespace Enterprise.Tests.PostTrainingResourceClient
{
	[Collection( "PostTrainingResourceClient" )]
	public class VideoCheckTests
	{
		private readonly ClientFixture m_Client;

		public VideoCheckTests( ClientFixture client )
		{
			m_Client = client;
		}

		[Fact]
		public void H264VideoPassesAndAnotherCodecIsRefused()
		{
			Assert.Equal( 1, new TFFmpegBiz().CheckVideo( new FileInfo( MakeVideo( "lesson.mp4", "libx264" ) ) ) );
			Assert.Equal( 3, new TFFmpegBiz().CheckVideo( new FileInfo( MakeVideo( "lesson2.mp4", "mpeg4" ) ) ) );
		}

		private string MakeVideo( string name, string codec )
		{
			string path = Path.Combine( m_Client.WorkFolder, name );
			// Needs ffmpeg on the PATH; lavfi's testsrc draws a 160x120 clip at 10 frames a
			// second, and -y overwrites a file left by an earlier run.
			ProcessStartInfo info = new ProcessStartInfo( "ffmpeg", "-y -loglevel error -f lavfi -i testsrc=duration=1:size=160x120:rate=10 -c:v " + codec + " \"" + path + "\"" );
			info.UseShellExecute = false;
			using( Process process = Process.Start( info ) )
				process.WaitForExit();
			return path;
		}
	}
}
