/*
 * Runs the screen shown while an outgoing call is placed and in progress. Start settles a dialable
 * number for the contact passed in, checks remaining credit with the backend, places the call,
 * then starts a background loop that cycles a three-frame calling animation every 400 ms. The
 * phone service reaches this view model through the delegates set in the constructor. Both that
 * path and the close command end in EndCallAndClose, which unhooks the delegates, declines the
 * call, sets stopAnim to end the loop and closes the view. Dial-pad keys go to the phone service
 * and are appended to the number on screen.
 */
using System;
using MvvmCross.Localization;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using DravoVel.Core.Models;
using System.Threading.Tasks;
using DravoVel.Plugins;

namespace DravoVel
{
    public class CallerWaitViewModel : BaseViewModel, IBaseDialerView
    {
        private IContactsService _contactsService;
        private ISettingsService _settingsService;
        private IBackendService _backendService;

        private Task animTask;
        /// <summary>
        /// Volatile because the animation loop reads this on a worker thread, while Start and
        /// EndCallAndClose write it from other threads.
        /// </summary>
        private volatile bool stopAnim;

        private string _categoryName;

        public CallerWaitViewModel (IContactsService contactsService, ISettingsService settingsService, IBackendService backendService) : base()
        {
            ExtraDial = string.Empty;
            _contactsService = contactsService;
            _settingsService = settingsService;
            _backendService = backendService;
            // EndCallAndClose sets both delegates back to null, so after a close the phone service
            // holds none of this view model's methods.
            Mvx.Resolve<IPhoneService>().CloseCallingView = CallIsDeclined;
            Mvx.Resolve<IPhoneService>().IncomingError = IncomingError;
            // All three commands check this flag; while it is false they do nothing.
            EnableTouch = true;
        }

        void IncomingError (string error)
        {
            
        }

        public bool EnableTouch { get; set; }

        protected override void InitFromBundle (IMvxBundle parameters)
        {
            // Start dereferences CallContact at once, so the bundle must carry a Contact before
            // Start runs.
            CallContact = parameters.Read<Contact> ();
            base.InitFromBundle (parameters);
        }

        public override async void Start ()
        {
            // Cleared when Start begins, because EndCallAndClose sets it to true and a fresh Start
            // must animate again; a close during the lookup or credit request sets it again, so no
            // call is placed, and a later close still ends the animation loop.
            stopAnim = false;

            if (!string.IsNullOrEmpty (CallContact.FormattedPhoneNumber)) {
                    CallingPhoneNumber = CallContact.FormattedPhoneNumber;
            }
            else {
                // The looked-up number is written onto the same contact object, and the change is
                // raised so bindings showing the contact re-read it.
                Contact modified = CallContact;
                var str = await _contactsService.GetCallableNumber(CallContact.PhoneNumber);
                CallingPhoneNumber = str;
                modified.FormattedPhoneNumber = str;
                RaisePropertyChanged(() => CallContact);
            }

            var actualCreditResult = await _backendService.Request_GetActualCreditAsync ();

            // Only a successful response with zero or negative credit ends the call here; a failed
            // credit request falls through, and the call is still placed.
            if (actualCreditResult.Success && actualCreditResult.Obj.remainingcredit <= 0) {
                CallIsDeclined (CallEndedReasonType.NoCredits);
                return;
            }

            if (stopAnim) {
                return;
            }

            await _contactsService.CallContact (CallingPhoneNumber);

            // A second loop is started only when no animation task exists or the previous one is
            // no longer running.
            if (animTask == null || animTask.Status != TaskStatus.Running) {
                animTask = new Task (this.animateCallLabel);
                animTask.Start ();
            }
        }

        protected override void SaveStateToBundle (IMvxBundle bundle)
        {
            base.SaveStateToBundle (bundle);
        }

        public string CategoryName {
            get { return _categoryName; }
            set {
                _categoryName = value; 
                RaisePropertyChanged (() => CategoryName);
            }
        }

        private bool _showDialPad;

        public bool ShowDialPad {
            get { return _showDialPad; }
            set {
                _showDialPad = value;
                RaisePropertyChanged (() => ShowDialPad);
                RaisePropertyChanged (() => HideDialPad);
            }
        }

        public bool HideDialPad {
            get { return !_showDialPad; }
        }

        private Contact _callContact;

        public Contact CallContact {
            get { return _callContact; }
            set {
                _callContact = value;
                RaisePropertyChanged (() => CallContact);
            }
        }

        public string CallingPhoneNumber {
            get;
            set;
        }

        /// <summary>
        /// With a label text of "Calling", number "+44 20" and ExtraDial "12", this gives "Calling
        /// +44 20 12...".
        /// </summary>
        public string CallingText {
            get { 
                if (CallContact == null) {
                    return string.Empty;
                }

                var callingLabel = GetText ("CallingLabel");

                return string.Format ("{0} {1}...", callingLabel, CallContactDisplayName);
            }
        }

        /// <summary>
        /// The result is the number, followed by a space and the dial-pad keys when any have been
        /// sent.
        /// </summary>
        public string CallContactDisplayName {
            get {
                var str = CallingPhoneNumber;
                if (!string.IsNullOrEmpty (ExtraDial)) {
                    str = CallingPhoneNumber + " " + ExtraDial;
                } else if (!CallContact.HasAlias) {
                    str = CallingPhoneNumber;
                }

                return str;
            }
        }

        /// <summary>
        /// Set to empty in the constructor and extended by each accepted key in NumPadClick;
        /// nothing here clears it.
        /// </summary>
        private string ExtraDial {
            get;
            set;
        }

        public string DeclineCallText {
            get { return GetText ("DeclineCallButton"); }
        }

        /// <summary>
        /// Holds 1, 2 or 3, so exactly one of the ShowFrame properties is true at a time.
        /// </summary>
        int frame = 1;

        public bool ShowFrame1 { get { return frame == 1; } }
        public bool ShowFrame2 { get { return frame == 2; } }
        public bool ShowFrame3 { get { return frame == 3; } }

        /// <summary>
        /// Each read of the property builds a new command object.
        /// </summary>
        public IMvxCommand CloseCommand { get { 

                return new MvvmCross.Core.ViewModels.MvxCommand (
                    () => {
                        if (EnableTouch) {
                            EndCallAndClose ();
                        }
                    }
                );
            }
        }

        public IMvxCommand ToggleDialPad { get {

                return new MvvmCross.Core.ViewModels.MvxCommand (
                    () => {
                        if (EnableTouch) {
                            ShowDialPad = !ShowDialPad;
                        }
                    }
                );
            }
        }

        /// <summary>
        /// The reason is mapped to a message stored on the backend service, where
        /// CheckFailureMessages later picks it up; a reason with no case here leaves any earlier
        /// message unchanged.
        /// </summary>
        private void CallIsDeclined (CallEndedReasonType reason)
        {

            var service = Mvx.Resolve<IBackendService> ();
            if (reason == CallEndedReasonType.NoCredits) {
                service.CurrentConnectionFailureMessage = GetSharedText ("no_credits");
            }

            if (reason == CallEndedReasonType.CallHungUp) {
                service.CurrentConnectionFailureMessage = GetSharedText ("call_ended");
            }

            if (reason == CallEndedReasonType.RegisterFailed) {
                service.CurrentConnectionFailureMessage = "Registration Failed";
            }

            if (reason == CallEndedReasonType.NoInternet) {
                service.CurrentConnectionFailureMessage = GetSharedText ("no_internet");
            }

            EndCallAndClose ();
        }

        /// <summary>
        /// Reached both from the close command and from the phone-service delegate, so Close goes
        /// through InvokeOnMainThread.
        /// </summary>
        private void EndCallAndClose ()
        {
            Mvx.Resolve<IPhoneService> ().CloseCallingView = null;
            Mvx.Resolve<IPhoneService> ().IncomingError = null;

            _contactsService.DeclineCall ();

            // Raised only after DeclineCall, so the animation loop may draw one more frame before
            // it sees the flag.
            stopAnim = true;
            InvokeOnMainThread (() => {
                Close (this);
            });
        }

        /// <summary>
        /// The message is cleared before the alert is shown, so each stored message is shown once;
        /// AlertAsync is not awaited.
        /// </summary>
        public void CheckFailureMessages ()
        {
            if (!string.IsNullOrEmpty (_backendService.CurrentConnectionFailureMessage)) {
                string message = _backendService.CurrentConnectionFailureMessage;
                _backendService.CurrentConnectionFailureMessage = string.Empty;
                AlertAsync (message);
            }
        }

        public IMvxCommand NumPadClick {
            get {
                // Digit keys send their own value, "*" sends 10 and "#" sends 11; any other string
                // returns before ExtraDial changes. Pressing "5" then "#" sends 5 and 11 and makes
                // ExtraDial "5#".
                return new MvvmCross.Core.ViewModels.MvxCommand<string> (
                    (numpad) => {
                        if (!EnableTouch) {
                            return;
                        }

                        if (numpad == "1") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (1);
                        } else if (numpad == "2") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (2);
                        }  else if (numpad == "3") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (3);
                        }  else if (numpad == "4") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (4);
                        }  else if (numpad == "5") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (5);
                        }  else if (numpad == "6") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (6);
                        }  else if (numpad == "7") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (7);
                        }  else if (numpad == "8") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (8);
                        }  else if (numpad == "9") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (9);
                        }  else if (numpad == "*") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (10);
                        }  else if (numpad == "0") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (0);
                        }  else if (numpad == "#") {
                            Mvx.Resolve<IPhoneService> ().SendDialPad (11);
                        } else {
                            return;
                        }
							
                        ExtraDial += numpad;
                        // CallingText is the only property raised, and it reads ExtraDial through
                        // CallContactDisplayName.
                        RaisePropertyChanged (() => CallingText);
                    }
                );
            }
        }

        /// <summary>
        /// Runs on the task created in Start. The decrement wraps from 0 to 3, so frames go 3, 2,
        /// 1, 3 and so on; from the initial 1, the first tick shows frame 3. Each tick raises the
        /// three properties on the main thread, then blocks its worker thread for 400 ms before
        /// checking stopAnim again.
        /// </summary>
        private void animateCallLabel ()
        {
            while (!stopAnim) {
                if ((frame -= 1) == 0) {
                    frame = 3;
                }

                InvokeOnMainThread (() => {
                    RaisePropertyChanged (() => ShowFrame3);
                    RaisePropertyChanged (() => ShowFrame2);
                    RaisePropertyChanged (() => ShowFrame1);
                });

                Task.Delay (TimeSpan.FromMilliseconds (400)).Wait ();
            }
        }
    }
}
