using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using DravoVel.Console;
using MvvmCross;
using MvvmCross.Core.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravoVel.Tests
{
	/// <summary>
	/// Base of the app's tests: a fresh data folder and contacts file, no backend unless a test
	/// sets DRAVOVEL_BACKEND_URL before Start, and the start's Setup driven by lines.
	/// </summary>
	public abstract class AppTest : IDisposable
	{
		protected readonly string Data = Directory.CreateTempSubdirectory ("dravovel").FullName;
		protected readonly StringWriter Output = new StringWriter ();
		protected Setup App;

		protected AppTest ()
		{
			Environment.SetEnvironmentVariable ("DRAVOVEL_DATA", Data);
			Environment.SetEnvironmentVariable ("DRAVOVEL_CONTACTS", Path.Combine (Data, "contacts.json"));
			Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", null);
		}

		/// <summary>
		/// Starts the app, or restarts it on the same data.
		/// </summary>
		protected Setup Start ()
		{
			App?.Dispose ();
			return App = Setup.Start (Output);
		}

		/// <summary>
		/// Shows a view model as the app's ShowViewModel would.
		/// </summary>
		protected T Show<T> (object parameter = null) where T : MvxViewModel
		{
			App.Loop.Invoke (() => App.View.Show (new MvxViewModelRequest (typeof (T), parameter)));
			App.WaitIdle ();
			return Current<T> ();
		}

		protected T Current<T> () where T : class
		{
			return Assert.IsType<T> (App.View.Current);
		}

		protected string LastAlert {
			get { lock (App.Dialogs.Alerts) return App.Dialogs.Alerts.LastOrDefault (); }
		}

		/// <summary>
		/// Writes the device's address book: each entry "name: number, number".
		/// </summary>
		protected void Contacts (params string[] entries)
		{
			var book = entries.Select ((e, i) => new {
				Id = "c" + i,
				DisplayName = e.Split (':')[0],
				Phones = e.Split (':')[1].Split (',', StringSplitOptions.RemoveEmptyEntries).Select ((n, j) => new { Label = "phone" + j, Number = n.Trim () })
			});
			File.WriteAllText (Environment.GetEnvironmentVariable ("DRAVOVEL_CONTACTS"), JsonSerializer.Serialize (book));
		}

		public void Dispose ()
		{
			App?.Dispose ();
			try { Directory.Delete (Data, true); } catch (IOException) { }
		}
	}
}
