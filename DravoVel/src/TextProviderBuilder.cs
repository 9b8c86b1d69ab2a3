using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.IoC;
using MvvmCross.Plugins.JsonLocalization;

namespace DravoVel
{
    /// <summary>
    /// Loads one JSON text file per creatable view model under the "Trans/Text" folder of the
    /// "DravoVel" namespace, plus a "Shared" file.
    /// </summary>
    public class TextProviderBuilder : MvxTextProviderBuilder
    {
        public TextProviderBuilder()
            : base("DravoVel", "Trans/Text")
        {

        }

        protected override System.Collections.Generic.IDictionary<string, string> ResourceFiles
        {
            get
            {
                // Names starting with "Base" are skipped, so base view models get no file of their
                // own; a duplicate type name would make ToDictionary throw.
                var files = GetType().GetTypeInfo().Assembly.CreatableTypes()
                    .Where(t => t.Name.EndsWith("ViewModel"))
                    .Where(t => !t.Name.StartsWith("Base"))
                    .ToDictionary(t => t.Name, t => t.Name);
                files["Shared"] = "Shared";
                return files;
            }
        }
    }
}
