/*
 * Calls prcrptcomisiones.executeUdp in process while reportws.exe runs on the port App.config
 * names, accepting the configured username with a chosen password. Run waits for the service's
 * first output line, runs the procedure and kills the service in finally. It then reads only what
 * the log gained meanwhile. The right password must yield a base64 PDF and log both the token step
 * and the result. A wrong one must yield "" and log the 401.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using GeneXus.Programs;
using Xunit;

namespace PortalCorredores.Tests
{
	/// <summary>The commissions report procedure: prcrptcomisiones against the report stand-in on the port tests/App.config names.</summary>
	public class ReportTests
	{
		static string Setting( string name )
		{
			// Reads the App.config entry under the "ws_rpt_comisiones." prefix; a missing entry
			// gives null.
			return ConfigurationManager.AppSettings["ws_rpt_comisiones." + name];
		}

		/// <summary>Runs the procedure while the stand-in accepts the configured user with the given password; log is what logtxt appended meanwhile.</summary>
		static string Run( string password, long broker, short year, short month, out string log )
		{
			// The procedure runs in this process, so it logs under LogFolder relative to the base
			// directory, not under the web root.
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFolder"], "logtxt.log");
			// The offset is in bytes, so seeking to it and decoding as UTF-8 yields only the
			// appended text.
			long start = File.Exists(file) ? new FileInfo(file).Length : 0;
			Process service = Process.Start(new ProcessStartInfo("mono", Path.Combine(WebHost.WebRoot, "bin", "reportws.exe") + " " + Setting("Port") + " " + Setting("Username") + " " + password) { UseShellExecute = false, RedirectStandardOutput = true });
			string result;
			try
			{
				// Null would mean the service ended without printing its first line.
				Assert.NotNull(service.StandardOutput.ReadLine());
				result = new prcrptcomisiones().executeUdp(broker, year, month);
			}
			finally
			{
				service.Kill();
				service.WaitForExit();
			}
			using ( FileStream s = File.OpenRead(file) )
			{
				s.Seek(start, SeekOrigin.Begin);
				log = new StreamReader(s, Encoding.UTF8).ReadToEnd();
			}
			return result;
		}

		[Fact]
		public void ReturnsThePdfOfTheBrokerAndPeriodAndLogsTheSteps( )
		{
			string log;
			string result = Run(Setting("Password"), 4711, 2024, 5, out log);
			string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(result));
			Assert.StartsWith("%PDF", pdf);
			Assert.Contains("Corredor: 4711", pdf);
			Assert.Contains("Periodo: 05/2024", pdf);
			Assert.Contains("prcRptComisiones\taccess_token received", log);
			// The whole base64 result is written to the log.
			Assert.Contains("prcRptComisiones\t" + result, log);
		}

		[Fact]
		public void WithAWrongPasswordTheResultIsEmptyAndTheErrorIsLogged( )
		{
			string log;
			// The "not-" prefix guarantees a password that differs from the configured one.
			Assert.Equal("", Run("not-" + Setting("Password"), 4711, 2024, 5, out log));
			Assert.Contains("(401) Unauthorized", log);
		}
	}
}
