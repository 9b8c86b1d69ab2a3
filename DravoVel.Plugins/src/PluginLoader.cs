/*
 * EnsureLoaded resolves MvvmCross's plugin manager and has it load the platform adaptation
 * registered for this loader, reached through the shared Instance.
 */
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;
using ValteRel;

namespace DravoVel.Plugins
{
	public class PluginLoader
		: IMvxPluginLoader
	{
		public static readonly PluginLoader Instance = new PluginLoader();

		public PluginLoader ()
		{}

		public void EnsureLoaded ()
		{
			var manager = Mvx.Resolve<IMvxPluginManager> ();
			manager.EnsurePlatformAdaptionLoaded<PluginLoader> ();
		}
	}
}
