using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace utl
{
	public static class App
	{ 
		/// <summary>
		/// Kept in a static field so the handle stays open while the process runs. The mutex is
		/// never waited on; its existence alone marks a running copy.
		/// </summary>
		static Mutex appMutex;
		//
		// Вызвать на появлении   Application.Run
		//
		internal static void Init()
		{
			CreateMutex();
		}
		//----------------------------------------------------------------------
		// Returns false when a global mutex for this process exist.
		//----------------------------------------------------------------------
		private static bool CreateMutex()
		{
			String appUniqueName = Application.ProductName;
			if (appMutex != null) {
				// The Mutex object is disposed explicitly if it is created the second time
				// to avoid multiplie global Mutexes appearence for the same process.
				appMutex.Dispose();
				appMutex = null; // I'm don't sure that it needs but try to save some unterministic
				// situations.
			}
			// Check is appMutex exist (one instance) in system.
			bool mutexExists = false;
			try {
				// OpenExisting throws when no mutex of that name exists; then mutexExists stays
				// false, a new mutex is created below and true is returned.
				appMutex = Mutex.OpenExisting(appUniqueName);
				mutexExists = true;
			} catch (Exception) {
				// mutexExists will still false.
			}
			//If not, create it.
			if (appMutex == null)
				appMutex = new Mutex(false, appUniqueName);
			return !mutexExists;
		}
		//----------------------------------------------------------------------
		// Returns false when there are runned application instances already.
		// Returns true when this is a first instance of this application.
		//----------------------------------------------------------------------
		internal static bool IsSingleInstance
		{ 
			get
			{
				// Each read re-runs CreateMutex, closing and reopening the handle.
				return CreateMutex();
			}
		}
		//----------------------------------------------------------------------
		// Load second instance of this application.
		//----------------------------------------------------------------------
		internal static void StartNewInstance(String args)
		{
			// start second instance
			Process myproc = new Process();
			// Starts the same executable with args and does not wait for it.
			myproc.StartInfo = new ProcessStartInfo(Application.ExecutablePath, args);
			myproc.Start();
			myproc.Dispose();
		}
		//----------------------------------------------------------------------
		// Call ShellExecute for a text.
		//----------------------------------------------------------------------
		internal static void ShellExecute(String target)
		{
			try {
				// An empty target does nothing, and failures show a message instead of throwing.
				if (target.Length > 0) {
					Process myproc = new Process();
					// With UseShellExecute at its .NET Framework default of true, documents and
					// addresses open in their associated program.
					myproc.StartInfo.FileName = target;
					myproc.Start();
				}
			}
			catch (Exception ex){
				MessageBox.Show(ex.Message, Application.ProductName);
			}		
		}
		//----------------------------------------------------------------------
	}	
}
