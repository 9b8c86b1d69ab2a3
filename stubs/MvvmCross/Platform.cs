// Stand-in for MvvmCross 4's main-thread dispatching, plugins and platform services: a small working replacement.
using System;
using System.Collections.Generic;
using System.Reflection;
using SQLite;

namespace MvvmCross.Platform.Core
{
    public interface IMvxMainThreadDispatcher
    {
        void RequestMainThreadAction(Action action);
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected void InvokeOnMainThread(Action action)
        {
            Mvx.Resolve<IMvxMainThreadDispatcher>().RequestMainThreadAction(action);
        }
    }
}

namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPlugin
    {
        void Load();
    }

    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public interface IMvxPluginManager
    {
        void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader;
    }

    public class MvxPluginManager : IMvxPluginManager
    {
        readonly HashSet<Type> _loaded = new HashSet<Type>();

        public MvxPluginManager(string platform)
        {
            Platform = platform;
        }

        public string Platform { get; private set; }

        /// <summary>
        /// Loads the assembly "&lt;T's assembly&gt;.&lt;Platform&gt;" and runs Load on its type
        /// "&lt;T's namespace&gt;.&lt;Platform&gt;.Plugin", once per T.
        /// </summary>
        public void EnsurePlatformAdaptionLoaded<T>() where T : IMvxPluginLoader
        {
            lock (_loaded)
            {
                if (_loaded.Contains(typeof(T)))
                    return;

                var assembly = Assembly.Load(new AssemblyName(typeof(T).Assembly.GetName().Name + "." + Platform));
                var plugin = (IMvxPlugin)Activator.CreateInstance(assembly.GetType(typeof(T).Namespace + "." + Platform + ".Plugin", true));
                plugin.Load();
                _loaded.Add(typeof(T));
            }
        }
    }
}

namespace MvvmCross.Plugins.WebBrowser
{
    public interface IMvxWebBrowserTask
    {
        void ShowWebPage(string url);
    }
}

namespace MvvmCross.Plugins.Sqlite
{
    public interface IMvxSqliteConnectionFactory
    {
        SQLiteConnection GetConnection(string name);
    }
}
