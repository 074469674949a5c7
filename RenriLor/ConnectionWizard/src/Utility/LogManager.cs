/*
 * Static file logger. StartLog builds the log path, applies size and level overrides from app
 * settings, and attaches a file listener to a TraceSource. WriteLog then formats tab-separated
 * lines and writes them under a lock. On every hundredth write it checks whether the file has
 * reached the size limit, and if so closes the source and deletes the file. Until StartLog creates
 * the source, or after any failure sets isError, WriteLog writes nothing.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace RenriLor.Utility
{
	/// <summary>
	/// LogManager の概要の説明です。
	/// </summary>
	public class LogManager
	{
		static string logPath;
		/// <summary>
		/// The default limit is 102400 bytes. The LogSize setting replaces it with its value times
		/// 1024, so "200" gives 204800, and a value of 0 turns the size check off.
		/// </summary>
		static long logMaxSize = 102400;
		private const int logCheckInterval = 100;
		private const int KiloByte = 1024;
		
		/// <summary>
		/// ログレベル
		/// </summary>
		public enum KindLogLevel
		{
			/// <summary>
			/// NoSetting
			/// </summary>
			NoSetting   = -1,
			/// <summary>
			/// ERROR
			/// </summary>
			ERROR       = 0,
			/// <summary>
			/// WORNING
			/// </summary>
			WORNING		= 1,
			/// <summary>
			/// INFORMATION
			/// </summary>
			INFORMATION = 2,
			/// <summary>
			/// TRACE
			/// </summary>
			TRACE       = 3
		}

		
		static KindLogLevel logLevel = KindLogLevel.ERROR;
		/// <summary>
		/// Used as each event's id, and its remainder by 100 decides when the size is checked. It
		/// starts at 1, so the very first check point comes before any write.
		/// </summary>
		static int logCount = 1;
		static bool isError = false;

		private const int CountFirst = 1;

		private const string TRACE_NAME = "LogFile";
		private const string DEFAULT_LISTENER = "Default";

		/// <summary>
		/// ログ出力をを表します
		/// </summary>
		public const string MessageFormat = "[{0}]";
		
		// ロック用のオブジェクト
		static object lockObj = new object();

		// ini file
		private const string IniKeyLogLevel = "LogLevel";
		private const string IniKeyLogSize = "LogSize";
		private const string IniSectionLog = "LOG";
		
		// Logger
		static TraceSource appTrace;

		/// <summary>
		/// 実行 EXE パスにログを出力させます
		/// </summary>
		/// <remarks>
		/// 標準ログ finename.log
		/// </remarks>
		public static void StartLog( KindLogLevel SettingLogLevel )
		{
			// logファイル名　EXE ファイル名 + ".log"
			string exePath = Application.ExecutablePath;
			string fileName= Path.GetFileNameWithoutExtension(exePath);
			StartLog( Application.StartupPath, fileName, SettingLogLevel );
		}
		
		public static void StartLog()
		{
			// logファイル名　EXE ファイル名 + ".log"
			string exePath = Application.ExecutablePath;
			string fileName= Path.GetFileNameWithoutExtension(exePath);
			StartLog( Application.StartupPath, fileName,  KindLogLevel.ERROR );
		}
		
		/// <summary>
		/// 実行 EXE パスにログを出力させます / 現在のログの状態を継承します
		/// </summary>
		/// <remarks>
		/// 標準ログ finename.log
		/// </remarks>
		public static void StartLog( string fileName )
		{
			StartLog(Application.StartupPath,fileName,KindLogLevel.ERROR); 
		}
		
		/// <summary>
		/// ログ出力を開始させます
		/// </summary>
		public static void StartLog( string directoryPath, string fileName, KindLogLevel SettingLogLevel )
		{
			try
			{
				// Path.Combine can throw on invalid characters. Before the first start appTrace is
				// still null, so the log call in the catch writes nothing, and isError then turns
				// logging off.
				logPath = Path.Combine( directoryPath , fileName + ".log" );
			}
			catch( Exception exp )
			{
				LogManager.WriteLog(
					System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name ,
					System.Reflection.MethodBase.GetCurrentMethod().Name , 
					LogManager.KindLogLevel.ERROR , 
					string.Format( LogManager.MessageFormat , "Exception:" + exp.GetType().FullName ) );
				isError = true;
				return;
			}

			//---サイズ情報の読み込み---
			int size;
			string str = ConfigurationManager.AppSettings[IniKeyLogSize];
			if( str != null && str != string.Empty )
			{
				//iniファイルの内容をパースできるかチェック
				if( int.TryParse( str , out size ) )
				{
					logMaxSize = size * KiloByte;
				}
			}
		
			
			// Only a requested level below TRACE can be raised by the LogLevel setting, where 0
			// maps to ERROR, 1 maps to TRACE, and other numbers are ignored. The setting wins only
			// when it is higher. For example, ERROR with LogLevel 1 becomes TRACE, while
			// INFORMATION with LogLevel 0 stays INFORMATION.
			logLevel = SettingLogLevel;
			//---レベル情報の読み込み---
			if( logLevel < KindLogLevel.TRACE )
			{
				// logLevelがKindLogLevel.TRACEの場合は
				// iniで上書きする必要がないので無視する
				
				KindLogLevel IniKindLogLevel = KindLogLevel.NoSetting;

				str = ConfigurationManager.AppSettings[IniKeyLogLevel];
				if( str != null && str != string.Empty )
				{
					//iniファイルの内容をパースできるかチェック
					if( int.TryParse( str , out size ) )
					{
						switch( size )
						{
							case 0:
								IniKindLogLevel = KindLogLevel.ERROR;
								break;
							case 1:
								IniKindLogLevel = KindLogLevel.TRACE;
								break;
						}
					}
				}

				if( IniKindLogLevel > logLevel )
				{
					logLevel = IniKindLogLevel;
				}
			}
			
			try
			{
				appTrace = new TraceSource( fileName );
				appTrace.Switch.Level = SetSourceLevel( logLevel );
				// Removes the default listener so that output goes only to the file listener added
				// next.
				appTrace.Listeners.Remove( DEFAULT_LISTENER );
				TextWriterTraceListener myWriter = new TextWriterTraceListener( logPath, TRACE_NAME );
				appTrace.Listeners.Add( myWriter );
				// Checks a leftover file at start; with logCount at 1 this falls on a check point.
				CheckLogSize();
				return;
			}
			catch
			{
				isError = true;
			}
		}
		
		/// <summary>
		/// ログを出力します
		/// </summary>
		public static void WriteLog(string fileName, string methodName, 
			KindLogLevel level, string msg )
		{

			// Higher enum values are more verbose, so a message is dropped when its level is above
			// logLevel. For example, a TRACE message is dropped when the level is ERROR.
			if( appTrace == null || isError ) return;

			// ログレベルが上書きされていたら出力しない
			if( logLevel < level ) return;
			
			DateTime dtNow = System.DateTime.Now;

			// 出力テキストの作成
			StringBuilder sb = new StringBuilder();
			// Line layout: tab, timestamp with milliseconds, tab, name plus ".cs", tab, method
			// name, tab, message.
			sb.Append( "\t" ).Append( dtNow.ToString( "yyyy/MM/dd HH:mm:ss." ) );
			sb.Append( dtNow.Millisecond.ToString( "000" ) );
			sb.Append( "\t" ).Append( fileName ).Append( ".cs" );
			sb.Append( "\t" ).Append( methodName );
			sb.Append( "\t" ).Append( msg );
			
			// ログ出力サイズチェック
			CheckLogSize();

			TraceEventType tet = SetTraceEventType( level );
			try
			{
				lock (lockObj)
				{//同時アクセスで例外スローすることもあり。
					appTrace.TraceEvent( tet, logCount, sb.ToString() );
					appTrace.Flush();
				}
				logCount++;
			}
			catch
			{
				// Any write failure turns off all later logging, since nothing here resets
				// isError.
				isError = true;
			}
		}

		/// <summary>
		/// Turns the level into the source's filter. Any value without a case, such as NoSetting,
		/// falls back to Error.
		/// </summary>
		static SourceLevels SetSourceLevel( KindLogLevel level )
		{
			SourceLevels sl = SourceLevels.Error;
			switch( level )
			{
				case KindLogLevel.ERROR:
					sl = SourceLevels.Error;
					break;
				case KindLogLevel.WORNING:
					sl = SourceLevels.Warning;
					break;
				case KindLogLevel.INFORMATION:
					sl = SourceLevels.Information;
					break;
				case KindLogLevel.TRACE:
					sl = SourceLevels.Verbose;
					break;
			}
			return sl;
		}

		/// <summary>
		/// Same mapping for each event's type, also falling back to Error.
		/// </summary>
		static TraceEventType SetTraceEventType( KindLogLevel level )
		{
			TraceEventType tet = TraceEventType.Error;
			switch( level )
			{
				case KindLogLevel.ERROR:
					tet = TraceEventType.Error;
					break;
				case KindLogLevel.WORNING:
					tet = TraceEventType.Warning;
					break;
				case KindLogLevel.INFORMATION:
					tet = TraceEventType.Information;
					break;
				case KindLogLevel.TRACE:
					tet = TraceEventType.Verbose;
					break;
			}
			return tet;
		}

		/// <summary>
		/// ログファイルサイズのチェック（ログローテートをかける）
		/// </summary>
		/// <returns></returns>
		static private bool CheckLogSize()
		{

			// ログファイルのローテートをしない場合は終了
			if( logMaxSize == 0 ) return false;

			// ログファイルがなければ何もしない
			if( !File.Exists( logPath ) ) return false;

			// ログの出力回数をlogCheckIntervalより前に
			// チェックを行わないようにする
			if ((logCount % logCheckInterval) != CountFirst) return false;

			// Reached only when logCount is 1, 101, 201 and so on. A file at or above logMaxSize
			// is closed and deleted, and true is returned. Any I/O exception returns false and
			// leaves the file in place.
			try
			{
				// ログファイルのサイズを調べる
				FileInfo fi = new FileInfo( logPath );
				long siz = fi.Length;

				// ファイルサイズオーバーをしていなければ
				if ( siz < logMaxSize )
				{
					return false;
				}

				lock( lockObj )
				{
					// ログファイルを閉じて削除する
					appTrace.Close();
					File.Delete( logPath );
				}
			}
			catch
			{
				return false;
			}

			return true;
		}
	}
}
