// Stand-in for MvvmCross 4's localization and its JSON text plugin: a small working replacement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using MvvmCross.Localization;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;

namespace MvvmCross.Platform.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }
}

namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        /// <summary>
        /// A key that no file holds gives an empty text.
        /// </summary>
        string GetText(string namespaceKey, string typeKey, string name);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string name);
    }

    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        readonly string _namespaceKey;
        readonly string _typeKey;

        public MvxLanguageBinder(string namespaceKey, string typeKey)
        {
            _namespaceKey = namespaceKey;
            _typeKey = typeKey;
        }

        /// <summary>
        /// Looks the text up in the IMvxTextProvider registered at the time of the call.
        /// </summary>
        public string GetText(string name)
        {
            return Mvx.Resolve<IMvxTextProvider>().GetText(_namespaceKey, _typeKey, name);
        }
    }

    /// <summary>
    /// Takes a binder as the value and the text's key as the parameter.
    /// </summary>
    public class MvxLanguageConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((IMvxLanguageBinder)value).GetText((string)parameter);
        }
    }
}

namespace MvvmCross.Plugins.JsonLocalization
{
    public abstract class MvxTextProviderBuilder
    {
        readonly string _namespaceKey;
        readonly string _rootFolder;

        protected MvxTextProviderBuilder(string namespaceKey, string rootFolder)
        {
            _namespaceKey = namespaceKey;
            _rootFolder = rootFolder;
        }

        /// <summary>
        /// Type key to file name (without ".json").
        /// </summary>
        protected virtual IDictionary<string, string> ResourceFiles
        {
            get { return new Dictionary<string, string>(); }
        }

        public IMvxTextProvider TextProvider { get; private set; }

        /// <summary>
        /// Reads rootFolder/&lt;file&gt;.json, then overlays rootFolder/&lt;language&gt;/&lt;file&gt;.json, for each file present.
        /// </summary>
        public void LoadResources(string language)
        {
            var texts = new Dictionary<(string, string, string), string>();
            var root = Path.Combine(AppContext.BaseDirectory, _rootFolder);
            foreach (var file in ResourceFiles)
            {
                Read(texts, file.Key, Path.Combine(root, file.Value + ".json"));
                Read(texts, file.Key, Path.Combine(root, language, file.Value + ".json"));
            }
            TextProvider = new JsonTextProvider(texts);
        }

        void Read(Dictionary<(string, string, string), string> texts, string typeKey, string path)
        {
            if (!File.Exists(path))
                return;
            foreach (var entry in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)))
                texts[(_namespaceKey, typeKey, entry.Key)] = entry.Value;
        }

        class JsonTextProvider : IMvxTextProvider
        {
            readonly Dictionary<(string, string, string), string> _texts;

            public JsonTextProvider(Dictionary<(string, string, string), string> texts)
            {
                _texts = texts;
            }

            public string GetText(string namespaceKey, string typeKey, string name)
            {
                string text;
                return _texts.TryGetValue((namespaceKey, typeKey, name), out text) ? text : string.Empty;
            }
        }
    }
}
