/*
 * Runs the WinForms app only when no other process already holds a named mutex built from the
 * executing assembly's name, and otherwise shows a warning box. Before the main form runs,
 * handlers are hooked so unhandled exceptions are shown to the user and written through GlobalLog.
 * The mutex is closed in a finally block whether or not the run throws.
 */
using DesktopAudioStation.Helper;
using System;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;

namespace DesktopAudioStation
{
	/// <summary>
	/// Contains the main entry point for the application.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			bool created;
			// The mutex is not owned; created alone tells whether this call made the named mutex,
			// which serves as the single-instance test.
			Mutex mutex = new Mutex(false, Assembly.GetExecutingAssembly().GetName().Name, out created);
			try
			{
				if (created)
				{
					ApplicationRun();
				}
				else
				{
					MessageBox.Show(String.Format("В системе обнаружена уже запущенная копия программы: ({0})", Assembly.GetExecutingAssembly().GetName().Name), "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			finally
			{
				if (mutex != null)
				{
					mutex.Close();
					mutex = null;
				}
			}
		}
		private static void ApplicationRun()
		{
			Application.EnableVisualStyles();
			// Must run before any window is created, or it throws InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			Application.Run(new Main());
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			MessageBox.Show(
					(e.ExceptionObject as System.Exception).Message +
					"\r\n" +
					(e.ExceptionObject as System.Exception).Source +
					"\r\n" +
					(e.ExceptionObject as System.Exception).Data?.ToString(), "Ошибка (Gl)", MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Logs the full ToString, including the stack trace the box omits.
			GlobalLog.WriteLog(e.ExceptionObject.ToString());
		}
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			// Writes tab-separated message, source, stack trace and data before showing the box.
			GlobalLog.WriteLog(e.Exception.Message + "\t" + e.Exception.Source + "\t" + e.Exception.StackTrace + "\t" + e.Exception.Data?.ToString());
			MessageBox.Show(e.Exception.Message + "\r\n" + e.Exception.Source + "\r\n" + e.Exception.Data?.ToString(), "Ошибка (Gl)", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
