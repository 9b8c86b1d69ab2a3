using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using DravoVel.Core.Models;
using SQLite;
using MvvmCross.Core.ViewModels;

namespace DravoVel
{
    public interface IStorageService
    {
        Task<SQLiteConnection> GetConnection();
    }

    /// <summary>
    /// Chooses what ShowWebPage adds to the url; IncludeLanguage is its default.
    /// </summary>
    public enum IncludeInUrl
    {
        None,
        IncludeLanguage,
        includeLanguageAndToken
    }

    public interface ISettingsService
    {
        Task<Settings> GetSettings();

        void SaveSettings(Settings settings);

        void LoadLanguageResource();

        /// <summary>
        /// closeLoading, when given, is an optional callback; it defaults to null.
        /// </summary>
        void ShowWebPage(string url, IncludeInUrl includeInUrl = IncludeInUrl.IncludeLanguage, Action closeLoading = null);
    }

    public interface IDravoVelService
    {
        Task GetAuthenticationToken(AuthenticateModel model, Action<Result<AuthenticationResult>> result);
    }

    public interface IContactsService
    {
        Task<List<Contact>> GetContactList();
        /// <summary>
        /// Unlike GetContactList, this variant reads the cached list.
        /// </summary>
        Task<List<Contact>> GetContactListFromCache();
        /// <summary>
        /// Recent calls come wrapped in a Result, so callers must check it rather than expect an
        /// exception; the other lists return plain values.
        /// </summary>
        Task<Result<List<RecentContact>>> GetRecentContactList();
        Task<List<FavoriteContact>> GetFavoriteContactList();

        /// <summary>
        /// Passing false for favorite clears the mark.
        /// </summary>
        void SetAsFavorite(Contact contact, bool favorite);

        Task CallContact(string phoneNumber);
        void DeclineCall();
        Task<string> GetCallableNumber(string phoneNumber);

        /// <summary>
        /// Converts the Phone number to E164 format, for backend requests
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        Task<string> GetE164PhoneNumber(string phoneNumber);

        /// <summary>
        /// Declared as a Task, so callers can await it before using the other members.
        /// </summary>
        Task Init();
    }

    public interface ITabViewModel
    {
        void TabClicked();
    }

    public interface ITranslationService
    {
        string GetSharedText(string key);
        void Reset();
    }

    public interface ICloseable
    {
        /// <summary>
        /// The Action to close the view by dismissing the modal view
        /// </summary>
        Action DirectCloseViewRequest { get; set; }

        /// <summary>
        /// Releases the viewmodel instance if the wizard is no longer needed and will not be displayed again.
        /// (The wizard will clear the stack, close the topmost tab view (which is a navigation controller),
        /// clear the wizards instance from the view locator, and close itself modally)
        /// </summary>
        Action ClearViewStackRequest { get; set; }
    }

    public interface IBaseDialerView
    {
        IMvxCommand NumPadClick { get; }
    }

    public interface IAccountService
    {
        /// <summary>
        /// These calls report through the callback rather than a returned Task, so completion is
        /// only known when result is invoked.
        /// </summary>
        void CreateAccount(string email, string telephone, string password, Action<Result> result);
        void LoginAccount(string userName, string password, Action<Result> result);
        void AccountCredits(Action<Result<Decimal>> result);

        /// <summary>
        /// Unlike the members above, this is awaited and returns its Result directly.
        /// </summary>
        Task<Result<Boolean>> IsUserAccountActivated();

    }
}
