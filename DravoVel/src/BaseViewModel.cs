using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Localization;
using MvvmCross.Platform.Converters;
using System.Globalization;
using System.Linq.Expressions;
using MvvmCross;
using Acr.UserDialogs;
using DravoVel.Core.Models;

namespace DravoVel
{
    /// <summary>
    /// Base for every screen: localized text lookup plus alerts, confirmations and a loading
    /// overlay, each marshalled to the main thread.
    /// </summary>
    public class BaseViewModel : MvxViewModel, ICloseable
    {
        private IUserDialogs _userDialogs;

        public BaseViewModel ()
        {
            _userDialogs = Acr.UserDialogs.UserDialogs.Instance;

            DefaultLoadingText = GetSharedText ("loading");

            // These defaults are static, so every view model built later resets the Yes and No
            // labels for all confirm dialogs app-wide.
            ConfirmConfig.DefaultYes = GetSharedText ("YES");
            Acr.UserDialogs.ConfirmConfig.DefaultNo = GetSharedText ("NO");
        }

        public virtual void OnActionBar_BackButtonClick ()
        {
            this.Close (this);
        }

        /// <summary>
        /// Will close the current view instead of going to the previous one
        /// </summary>
        public Action DirectCloseViewRequest { get; set; }
        public Action ClearViewStackRequest { get; set; }

        /// <summary>
        /// Shared by all view models; GetTextCommon uses it only to look keys up in a binder.
        /// </summary>
        protected static MvxLanguageConverter _converter = new MvxLanguageConverter ();

        #region TextSources

        /// <summary>
        /// Gets the localized text which is tied to this ViewModel
        /// </summary>
        /// <value>The text source.</value>
        public IMvxLanguageBinder TextSource {
            get {
                // Text comes from the "DravoVel" namespace under the runtime class name, so
                // renaming a view model class changes which strings it finds.
                return new MvxLanguageBinder ("DravoVel", GetType ().Name);
            }
        }

        /// <summary>
        /// Gets the localized text which is common to the app
        /// </summary>
        /// <value>The shared text source.</value>
        public IMvxLanguageBinder SharedTextSource {
            get {
                return new MvxLanguageBinder ("DravoVel", "Shared");
            }
        }

        /// <summary>
        /// Extracts the Localized text based on the key. Is equivalent to Xamarin.iOS's NSLocalizedString(...)
        /// </summary>
        /// <param name="stringKey">String key.</param>
        public string GetText(string stringKey)
        {
            return GetTextCommon (TextSource, stringKey);
        }

        /// <summary>
        /// Extracts the Localized text based on the key. Is equivalent to Xamarin.iOS's NSLocalizedString(...)
        /// </summary>
        /// <param name="stringKey">String key.</param>
        public string GetSharedText (string stringKey)
        {
            return GetTextCommon (SharedTextSource, stringKey);
        }

        static string GetTextCommon(IMvxLanguageBinder source, string which)
        {
            return (string) _converter.Convert (source, typeof(string), which, CultureInfo.CurrentUICulture);
        }
        #endregion

        /// <summary>
        /// Order of preference: a localized "error_code_" text, then a localized text for a known
        /// message key, then the raw message. Nothing is shown when NotifyUser is false.
        /// </summary>
        protected void HandleResult(Result result)
        {
            if (!result.NotifyUser) {
                return;
            }

            if (result.NotifyUser && !string.IsNullOrEmpty (result.ErrorCode)) {
                // Spaces around the code are trimmed so a padded code still maps to the same key.
                string text = GetSharedText ("error_code_" + result.ErrorCode.Trim ());
                // When no text exists for the code, the message below is used instead.
                if (!string.IsNullOrEmpty (text)) {
                    _userDialogs.AlertAsync (text, null, null, null);
                    return;
                }
            }

            // Only these two message keys are localized; any other message is shown verbatim.
            if (result.Message == "no_internet" || result.Message == "failed_login") {
                _userDialogs.AlertAsync (GetSharedText (result.Message), null, null, null);
                return;
            }

            // Unlike AlertAsync below, these calls are not moved to the main thread, so
            // HandleResult should be called from it.
            _userDialogs.AlertAsync (result.Message, null, null, null);
        }

        protected void AlertAsync(string message)
        {
            InvokeOnMainThread (() => {
                _userDialogs.AlertAsync (message);
            });
        }

        protected void ConfirmAsync(string message, Action<bool> onConfirm)
        {
            InvokeOnMainThread (() => {
                var config = new ConfirmConfig {
                    Message = message,
                    OnAction = onConfirm,
                };

                // UseYesNo applies the shared Yes and No labels set in the constructor.
                _userDialogs.Confirm (config.UseYesNo ());
            });
        }

        public string DefaultLoadingText {
            get;
            set;
        }

        public void ShowLoading (string text = null)
        {
            InvokeOnMainThread (() => {
                // A null text falls back to the localized "loading" text picked up when this view
                // model was built.
                _userDialogs.ShowLoading (text ?? DefaultLoadingText, MaskType.Gradient);
            });
        }

        public void HideLoading ()
        {
            InvokeOnMainThread (() => {
                _userDialogs.HideLoading ();
            });
        }
    }
}
