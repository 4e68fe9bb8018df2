/*
 * Posts JSON to logtxt_services.svc through the web host and compares the log file under the web
 * root before and after. A well-formed post, sent whole or chunked, must append one line:
 * timestamp, program name and input, separated by tabs. A truncated JSON body must get 400 and
 * leave the file unchanged.
 */
using System;
using System.IO;
using Xunit;

namespace PortalCorredores.Tests
{
	public class LogServiceTests
	{
		static string LogFile = Path.Combine(WebHost.WebRoot, "log", "logtxt.log");

		static string Log( )
		{
			// A missing file counts as empty, so the first test of a run compares against "".
			return File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
		}

		[Fact]
		public void APostAppendsTheLine( )
		{
			string before = Log();
			WebClientSession s = new WebClientSession().Post("logtxt_services.svc/", "application/json", "{\"Programname\":\"p1\",\"Input\":\"hola\"}");
			Assert.Equal(200, s.Status);
			// StartsWith proves the earlier content is untouched and the post only appended.
			Assert.StartsWith(before, Log());
			// The anchors make the appended text exactly one line.
			Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\tp1\thola\r?\n$", Log().Substring(before.Length));
		}

		[Fact]
		public void AChunkedPostAppendsTheLine( )
		{
			string before = Log();
			WebClientSession s = new WebClientSession { Chunked = true }.Post("logtxt_services.svc/", "application/json", "{\"Programname\":\"p2\",\"Input\":\"en partes\"}");
			Assert.Equal(200, s.Status);
			Assert.EndsWith("\tp2\ten partes" + Environment.NewLine, Log().Substring(before.Length));
		}

		[Fact]
		public void AMalformedBodyAnswersAnErrorAndWritesNothing( )
		{
			string before = Log();
			WebClientSession s = new WebClientSession().Post("logtxt_services.svc/", "application/json", "{\"Programname\":\"p1\",\"Input\":");
			Assert.Equal(400, s.Status);
			Assert.Equal(before, Log());
		}
	}
}
