/*
 * Looks up shared localized text through one lazily created MvvmCross language binder, converting
 * each key with the current UI culture; Reset drops the binder so the next lookup builds a fresh
 * one.
 */
namespace DravoVel
{
	using MvvmCross.Localization;
	using MvvmCross.Platform;
	using System.Globalization;
	using System.Text;

	public class TranslationService : ITranslationService
	{
		#region Public Methods

		public TranslationService()
		{
		}

		public string GetSharedText(string key)
		{
			// The binder is static, so every instance shares it and only the first lookup creates
			// it.
			if (_sharedLanguageBinder == null)
				_sharedLanguageBinder = new MvxLanguageBinder("DravoVel", "Shared");

			return GetTextCommon(_sharedLanguageBinder, key);
		}

		#endregion Public Methods

		#region Private Methods

		private string GetTextCommon(IMvxLanguageBinder source, string which)
		{
			// The culture is read at each call.
			return (string)_converter.Convert(source, typeof(string), which, CultureInfo.CurrentUICulture);
		}


        public void Reset()
        {
            _sharedLanguageBinder = null;
        }

		#endregion Private Methods

		#region Private Fields

		private static readonly MvxLanguageConverter _converter = new MvxLanguageConverter();

		private static MvxLanguageBinder _sharedLanguageBinder;

		#endregion Private Fields
	}
}
