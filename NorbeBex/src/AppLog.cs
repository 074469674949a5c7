/*
 * Writes timestamped log lines to a file in the executable's folder through a TraceSource, and
 * renames the file to a .bak copy once it reaches a size limit. The constructor builds the source
 * and listener, and setLevel picks which event types pass. Each write method formats a line, runs
 * the size check, and writes and flushes under a lock. The count field serves as both the event id
 * and the trigger for the size check. Any exception sets logError, and from then on every write
 * and setLevel call does nothing.
 */
using System;
using System.Diagnostics;        // Trace
using System.IO;
using System.Windows.Forms;      // Application.ExecutablePath

namespace NorbeBex
{
#region AppLOGクラス
	internal class AppLog
	{
#region 宣言部
		/// <summary>
		/// Instance lock held around trace writes, flushes and the close-and-rename step in
		/// checkLog.
		/// </summary>
		private Object thisLock = new Object();
		private const string TRACE_NAME = "LogFile";
		private const string DEFAULT_LISTENER = "Default";
		private const string CHARACTER_TAB = "\t";
		private const string CHARACTER_PERIOD = ".";
		private const string MILLI_FORMAT = "000";
		private const int KiloByte = 1024;
		private const int IntervalDefault = 100;

		private const int Zero = 0;
		private const int CountFirst = 1;

		public const int LOG_LEVEL_ERROR = 1;
		public const int LOG_LEVEL_WORNING = 2;
		public const int LOG_LEVEL_INFORMATION = 3;
		public const int LOG_LEVEL_TRACE = 4;

		/// <summary>
		/// Static, so each new AppLog replaces the source used by every instance.
		/// </summary>
		private static TraceSource appTrace;
		/// <summary>
		/// Event id for the next line; checkLog also uses it to decide when to check the file size.
		/// </summary>
		private int count;
		private bool logError;
		private string log_path;
		private long fileMaxSize;
		private int checkInterval = IntervalDefault;
		private int Loglevel = LOG_LEVEL_ERROR;

		private const string Blank4 = "    ";
		private const string Blank6 = "      ";
#endregion

#region クラスメソッド
		public AppLog(string logfilename, string appname, int maxSizeKB)
		{	 
			//----------------------------------------------------------
			// ファイル出力が異常でも正常終了させるため、出力が異常の場合は
			// 次回のファイル出力より止める ⇒ logError
			//----------------------------------------------------------

			logError = false;
			// Starting at 1 makes checkLog's modulo test pass on the first call, so the
			// constructor's own check runs.
			count = CountFirst;

			try
			{
				appTrace = new TraceSource(appname);                      // TraceEvtntの名前
				appTrace.Switch.Level = SourceLevels.Error;               // 出力レベルの指定（エラー）
				// Removing the default listener leaves only the file listener added below as
				// output.
				appTrace.Listeners.Remove(DEFAULT_LISTENER);              // defaultのリスナを削除

				string myPath = Application.ExecutablePath;       // EXEのパスを取り出し
				string mydir = Path.GetDirectoryName(myPath);             // ディレクトリの部分を取り出し
				log_path = mydir + @"\" + logfilename;             // file_path（EXEと同じパス）
				// maxSizeKB of 0 gives 0, which checkLog treats as no size limit.
				fileMaxSize = maxSizeKB * KiloByte;

				TextWriterTraceListener other = new TextWriterTraceListener(log_path, TRACE_NAME);
				appTrace.Listeners.Add(other);

				// Checks the size before anything is written, so a log already over the limit from
				// a previous run is moved to .bak.
				checkLog();
			}
			catch
			{
				logError = true;
			}
		}

		///------------------------------------------------ 
		/// ログ出し分けメソッド（Ver.2）
		/// 　種別（error）、種別（warning）、種別（Information）、種別（trase）
		///------------------------------------------------ 
		public void writeError(String msg)
		{
			if (!logError)
			{
				checkLog();

				try
				{
					// Line layout is padding, tab, local date-time, a period, three-digit
					// milliseconds, tab, message; the padding width differs per method (six spaces
					// here, four or none elsewhere).
					string writestr = Blank6 + CHARACTER_TAB + DateTime.Now + CHARACTER_PERIOD + DateTime.Now.Millisecond.ToString(MILLI_FORMAT) + CHARACTER_TAB + msg;


					//排他制御開始
					lock (thisLock)
					{
						// The switch level filters the event, but count still advances for errors,
						// which pass at every level.
						appTrace.TraceEvent(TraceEventType.Error, count, writestr);
						appTrace.Flush();
					}

					count++;
				}
				catch
				{
					logError = true;
				}
			}
		}

		public void writeWarning(String msg)
		{
			if (!logError)
			{
				checkLog();

				try
				{
					string writestr = Blank4 + CHARACTER_TAB + DateTime.Now + CHARACTER_PERIOD + DateTime.Now.Millisecond.ToString(MILLI_FORMAT) + CHARACTER_TAB + msg;

					//排他制御開始
					lock (thisLock)
					{
						appTrace.TraceEvent(TraceEventType.Warning, count, writestr);
						appTrace.Flush();
					}

					// Count advances only when the stored level is Warning or above; e.g. with
					// level 1 a warning leaves count unchanged.
					if (LOG_LEVEL_ERROR < Loglevel)
					{
						count++;
					}
				}
				catch
				{
					logError = true;
				}
			}
		}

		public void writeInformation(String msg)
		{
			if (!logError)
			{
				checkLog();

				try
				{
					string writestr = CHARACTER_TAB + DateTime.Now + CHARACTER_PERIOD + DateTime.Now.Millisecond.ToString(MILLI_FORMAT) + CHARACTER_TAB + msg;

					//排他制御開始
					lock (thisLock)
					{
						appTrace.TraceEvent(TraceEventType.Information, count, writestr);
						appTrace.Flush();
					}

					// Count advances only when the stored level is Information or above.
					if (LOG_LEVEL_WORNING < Loglevel)
					{
						count++;
					}
				}
				catch
				{
					logError = true;
				}
			}
		}

		public void writeTrace(String msg)
		{

			if (!logError)
			{
				checkLog();

				try
				{
					string writestr = Blank4 + CHARACTER_TAB + DateTime.Now + CHARACTER_PERIOD + DateTime.Now.Millisecond.ToString(MILLI_FORMAT) + CHARACTER_TAB + msg;

					//排他制御開始
					lock (thisLock)
					{
						appTrace.TraceEvent(TraceEventType.Verbose, count, writestr);
						appTrace.Flush();
					}

					// Count advances only when the stored level is Trace.
					if (LOG_LEVEL_INFORMATION < Loglevel)
					{
						count++;
					}
				}
				catch
				{
					logError = true;
				}
			}
		}
		///------------------------------------------------ 
		/// ログレベル設定用メソッド
		///------------------------------------------------ 
		public void setLevel(int level)
		{
			if (!logError)
			{
				switch (level)
				{
					case LOG_LEVEL_ERROR:
						appTrace.Switch.Level = SourceLevels.Error;
						break;
					case LOG_LEVEL_WORNING:
						appTrace.Switch.Level = SourceLevels.Warning;
						break;
					case LOG_LEVEL_INFORMATION:
						appTrace.Switch.Level = SourceLevels.Information;
						break;
					case LOG_LEVEL_TRACE:
						appTrace.Switch.Level = SourceLevels.Verbose;
						break;

				}
				// An unmatched value leaves the switch unchanged but is still stored, and the
				// stored value drives the count increments in the write methods.
				Loglevel = level;
			}

		}
		///------------------------------------------------ 
		/// 確認間隔(行数)設定用メソッド
		///------------------------------------------------ 
		public void setCheckInterval(int line)
		{
			// Values below 100, including zero and negatives, become 100, so the modulo in
			// checkLog never divides by zero.
			if (line < IntervalDefault)
			{
				checkInterval = IntervalDefault;
			}
			else
			{
				checkInterval = line;
			}
		}
		///------------------------------------------------ 
		/// ログの容量確認メソッド、肥大化していたら今までログを消す
		///------------------------------------------------ 
		private bool checkLog()
		{
			if (fileMaxSize == 0)
			{
				return false;
			}

			// With interval 100 the check runs only at counts 1, 101, 201 and so on, so most
			// writes skip the file stat.
			if (count % checkInterval != CountFirst)
			{
				return false;
			}

			try
			{
				FileInfo logFile = new FileInfo(log_path);
				long fileSize = logFile.Length;
				if (fileMaxSize <= fileSize)
				{
					//排他制御開始
					lock (thisLock)
					{
						// The source is closed before the move so the listener releases the file;
						// any older .bak is deleted first because File.Move fails if the target
						// exists.
						appTrace.Close();								// TraceSourceを閉じる
						System.IO.File.Delete(log_path + ".bak");
						System.IO.File.Move(log_path, log_path + ".bak");

					}


				}
				else
				{
					return false;
				}
			}
			catch
			{
				// Any error, such as the log file not existing yet, reports no rotation; callers
				// here ignore the result.
				return false;
			}

			return true;
		}
#endregion
	}
#endregion
}
