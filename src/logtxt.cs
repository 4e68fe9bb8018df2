/*
 * Appends one tab-separated line (local time, program name, text) to logtxt.log in a configured
 * folder, creating the folder if needed. execute runs the write on the caller's thread.
 * executeSubmit queues it on the thread pool on a fresh instance and returns at once. A static
 * lock serializes appends made in this process.
 */
using System;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that appends one line to the log file logtxt.log, in the folder named by the
	/// "LogFolder" setting (relative to the application's folder): the date and time, the program
	/// name and the text, separated by tabs.
	/// </summary>
	public class logtxt : GXProcedure {
		public logtxt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public logtxt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Programname ,
                           string aP1_Input )
		{
			this.AV8Programname = aP0_Programname;
			this.AV9Input = aP1_Input;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fields are set and initialize runs before queuing, so the worker thread finds its inputs
		/// ready.
		/// </summary>
		public void executeSubmit( string aP0_Programname ,
                                 string aP1_Input )
		{
			logtxt objlogtxt;
			objlogtxt = new logtxt();
			objlogtxt.AV8Programname = aP0_Programname;
			objlogtxt.AV9Input = aP1_Input;
			objlogtxt.context.SetSubmitInitialConfig(context);
			objlogtxt.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlogtxt);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logtxt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Test", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A missing "LogFolder" setting hands Path.Combine a null and it throws before
			// anything is written.
			AV10Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFolder"]);
			// Does nothing if the folder already exists.
			Directory.CreateDirectory(AV10Folder);
			AV11Line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + AV8Programname + "\t" + AV9Input + Environment.NewLine;
			// The lock object is static, so appends from every instance in the process run one at
			// a time and lines don't interleave.
			lock ( FileLock )
			{
				File.AppendAllText(Path.Combine(AV10Folder, "logtxt.log"), AV11Line);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10Folder = "";
			AV11Line = "";
		}

		static object FileLock = new object();
		private string AV8Programname ;
		private string AV9Input ;
		private string AV10Folder ;
		private string AV11Line ;
	}

}
