using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DravoVel.Tests
{
	/// <summary>
	/// The backend's stand-in as a process on a free loopback port, seeded from JSON; its output
	/// lines (among them the activation codes) are kept in Log.
	/// </summary>
	public class BackendServer : IDisposable
	{
		readonly Process _process;
		readonly string _seed = Path.GetTempFileName ();

		public BackendServer (string seedJson, string sipServer = "localhost")
		{
			File.WriteAllText (_seed, seedJson);
			var start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true };
			foreach (var arg in new[] { Path.Combine (AppContext.BaseDirectory, "DravoVel.Backend.dll"), "--urls", "http://127.0.0.1:0" })
				start.ArgumentList.Add (arg);
			start.Environment ["DRAVOVEL_BACKEND_SEED"] = _seed;
			start.Environment ["DRAVOVEL_SIP_SERVER"] = sipServer;
			var listening = new TaskCompletionSource<string> ();
			_process = new Process { StartInfo = start };
			_process.OutputDataReceived += (sender, e) => {
				if (e.Data == null)
					return;
				// Output arrives on a background thread while tests read Log, hence the lock.
				lock (Log)
					Log.Add (e.Data);
				// TrySetResult keeps the first listening address and ignores any later match.
				var url = Regex.Match (e.Data, @"Now listening on: (\S+)");
				if (url.Success)
					listening.TrySetResult (url.Groups [1].Value);
			};
			_process.Start ();
			_process.BeginOutputReadLine ();
			// If no address appears within 30 seconds, the process is killed and its seed file
			// deleted before the exception is thrown.
			if (!listening.Task.Wait (30000)) {
				Dispose ();
				throw new TimeoutException ("the backend did not start");
			}
			Url = listening.Task.Result;
		}

		public string Url { get; }
		public List<string> Log { get; } = new List<string> ();

		public void Dispose ()
		{
			_process.Kill ();
			_process.WaitForExit ();
			File.Delete (_seed);
		}
	}
}
