using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace DravoVel.Plugins.Droid
{
	/// <summary>
	/// The Android adaptation that PluginLoader asks MvvmCross to load: registers the phone service.
	/// </summary>
	public class Plugin : IMvxPlugin
	{
		public void Load ()
		{
			Mvx.RegisterSingleton<IPhoneService> (new PhoneService ());
		}
	}
}
