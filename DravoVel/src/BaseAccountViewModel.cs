/*
 * Holds the account credit for derived screens. GetLatestAccountCredit asks IAccountService for it
 * and, on the main thread, stores it in Credit or passes the failure to HandleResult.
 */
using MvvmCross.Platform;
using DravoVel.Core.Models;

namespace DravoVel
{
    /// <summary>
    /// Base for the screens that show the account's credit.
    /// </summary>
    public class BaseAccountViewModel : BaseViewModel
    {
        public BaseAccountViewModel() : base()
        {
        }

        private decimal? _credit;
        public decimal? Credit
        {
            get { return _credit; }
            set
            {
                _credit = value;
                RaisePropertyChanged(() => Credit);
                // CreditText is derived from the same field, so it is announced as changed too;
                // otherwise bound credit labels would keep the old text.
                RaisePropertyChanged(() => CreditText);
            }
        }

        public string CreditText
        {
            // With no credit yet the text is empty; otherwise the shared format text gets the
            // value as {0}, e.g. the format 'Credit: {0}' with 12.5 gives 'Credit: 12.5'.
            get { return _credit == null ? string.Empty : string.Format(GetSharedText("credit"), _credit); }
        }

        public void GetLatestAccountCredit()
        {
            Mvx.Resolve<IAccountService>().AccountCredits((r) => InvokeOnMainThread(() =>
            {
                if (r.Success)
                {
                    Credit = r.Obj;
                }
                else
                {
                    HandleResult(r);
                }
            }));
        }
    }
}
