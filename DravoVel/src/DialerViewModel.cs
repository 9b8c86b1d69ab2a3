/*
 * Keeps the number being dialled as text and edits it with keypad, backspace and clear commands.
 * Edits happen at the caret position, which the view reports and receives through the
 * GetCursorPosition and SetCursorPosition delegates; without them, edits happen at the end of the
 * text. Every assignment goes through the NumberToCall setter, which filters the text and notifies
 * bindings. The call command clears the number and navigates to CallerWaitViewModel with a Contact
 * built from it.
 */
namespace DravoVel
{
    using MvvmCross.Core.ViewModels;
    using Plugin.Contacts;
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using DravoVel.Core.Models;

    public class DialerViewModel : BaseAccountViewModel, ITabViewModel, IBaseDialerView
    {
        private string _numberToCall = string.Empty;

        public void TabClicked()
        {
            GetLatestAccountCredit();
        }

        public IMvxCommand BackSpaceClick
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (NumberToCall.Length > 0)
                    {
                        // The character before the caret is removed; e.g. caret 3 in "12345" gives
                        // index 2, removes '3' and puts the caret back at 2.
                        var index = (GetCursorPosition != null) ? GetCursorPosition() - 1 : NumberToCall.Length - 1;
                        // A reported position of -1 gives index -2 here, so the last character is
                        // removed instead.
                        if (index < -1)
                        {
                            index = NumberToCall.Length - 1;
                        }

                        if (NumberToCall.Length == 0)
                        {
                            return;
                        }

                        // A caret at position 0 gives index -1, so nothing is deleted.
                        if (index < 0 || index >= NumberToCall.Length)
                        {
                            return;
                        }

                        NumberToCall = NumberToCall.Remove(index, 1);
                        if (SetCursorPosition != null)
                        {
                            SetCursorPosition(index);
                        }
                    }
                });
            }
        }

        public IMvxCommand EraseEverythingClick
        {
            get
            {
                return new MvxCommand(() =>
                {
                    NumberToCall = string.Empty;
                });
            }
        }

        public IMvxCommand NumPadClick
        {
            get
            {
                return new MvxCommand<string>((numpad) =>
                {
                    // The 15-character limit is checked before inserting, against the current
                    // length only.
                    if (NumberToCall.Length < 15)
                    {
                        var index = (GetCursorPosition != null) ? GetCursorPosition() : NumberToCall.Length;
                        // A position of -1 means no usable caret, so the key is appended.
                        if (index == -1)
                        {
                            index = NumberToCall.Length;
                        }

                        NumberToCall = NumberToCall.Insert(index, numpad);
                        if (SetCursorPosition != null)
                        {
                            // The caret moves past the inserted text; e.g. "5" inserted at 2
                            // leaves the caret at 3.
                            SetCursorPosition(index + numpad.Length);
                        }
                    }
                });
            }
        }

        public DialerViewModel()
        {
        }

        public string NumberToCall
        {
            get
            {
                return _numberToCall;
            }
            set
            {
                // Any character other than digits, '*', '#' and '+' is stripped; e.g. "+31
                // (0)6-12" is stored as "+310612".
                _numberToCall = Regex.Replace(value, "[^0-9\\*#\\+]", string.Empty);
                this.RaisePropertyChanged(() => NumberToCall);
            }
        }

        public IMvxCommand CallNumberCommand
        {
            get
            {
                return new MvxCommand(PerformCall);
            }
        }

        public Func<int> GetCursorPosition { get; set; }

        public Action<int> SetCursorPosition { get; set; }

        private void PerformCall()
        {
            if (!string.IsNullOrEmpty(_numberToCall))
            {
                // The number is copied first because the setter on the next line overwrites the
                // field.
                var phoneNumber = _numberToCall;
                NumberToCall = string.Empty;

                ShowViewModel<CallerWaitViewModel>(new Contact()
                {
                    DisplayName = phoneNumber,
                    PhoneNumber = phoneNumber,
                    Id = Guid.NewGuid().ToString()
                });
            }
        }
    }
}
