/*
 * Shows the list of recently called contacts and reloads it from the contacts service each time
 * the tab is clicked. ReloadData sets Contacts and EmptyListText on the main thread, and the
 * Contacts setter also raises the two empty-state flags. Clicking an item makes it the only
 * selected one and records it in SelectedContact. CallContactCommand then opens
 * CallerWaitViewModel with that contact as its navigation parameter. Two Action properties let the
 * view react to item clicks and call clicks.
 */
using System;
using MvvmCross.Localization;
using System.Collections.Generic;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using DravoVel.Core.Models;
using DravoVel.Plugins;
using MvvmCross.Platform;

namespace DravoVel
{
    public class RecentContactsViewModel : BaseViewModel, ITabViewModel
    {
        private IContactsService _contactsService;

        public RecentContactsViewModel (IContactsService contactsService) : base()
        {
            _contactsService = contactsService;

        }

        public override void Start ()
        {           
            EmptyListText = GetText ("EmptyList");

            base.Start ();
        }

        public void TabClicked ()
        {
            ReloadData ();
        }

        /// <summary>
        /// A failed result clears the list and shows the no-connection text; an exception from the
        /// service call is passed to HandleResult as a failed result carrying the stack trace.
        /// </summary>
        public async void ReloadData ()
        {
            try {
                var result = await _contactsService.GetRecentContactList ();

                InvokeOnMainThread (() => {
                    if (result.Success) {
                        Contacts = result.Obj;
                        EmptyListText = GetText ("EmptyList");
                    } else {
                        Contacts = null;
                        EmptyListText = GetSharedText ("no_connection");
                    }
                });
            } catch (Exception e) {
                HandleResult (Result.FailResult (e.StackTrace));
            }
        }

        private List<RecentContact> _contacts;

        public List<RecentContact> Contacts {
            get { return _contacts; }
            set {
                _contacts = value; 
                RaisePropertyChanged (() => Contacts);
                RaisePropertyChanged (() => ListIsEmpty);
                RaisePropertyChanged (() => ListIsNotEmpty);
            }
        }

        private string _emptyListText;

        public string EmptyListText {
            get { return _emptyListText; }
            set {
                _emptyListText = value; 
                RaisePropertyChanged (() => EmptyListText);
            }
        }

        public bool ListIsEmpty {
            get {
                // A null list and an empty list both count as empty.
                return (_contacts == null) ? true : (_contacts.Count == 0);
            }
        }

        public bool ListIsNotEmpty {
            get { return !ListIsEmpty; }
        }

        public RecentContact SelectedContact {
            get;
            set;
        }

        public ICommand ItemClickCommand { 
            get {
                // Clears IsSelected on every contact in the current list before setting it on the
                // clicked one; raising Contacts makes the item views re-read their selection.
                // ContactClicked runs after the selection has changed.
                return new MvxCommand<RecentContact> (
                    (c) => {
                        SelectedContact = c;
                        foreach(RecentContact contact in _contacts)
                        {
                            contact.IsSelected = false;
                        }

                        c.IsSelected = true;
                        RaisePropertyChanged(() => Contacts);				

                        if(ContactClicked != null)
                        {
                            ContactClicked(c);
                        }
                    }
                );
            }
        }

        private bool _showActionMenu;

        public bool ShowActionMenu {
            get { return _showActionMenu; }
            set { 
                _showActionMenu = value; 
                RaisePropertyChanged(()=>ShowActionMenu);
            }
        }

        public Action<RecentContact> ContactClicked {
            get;
            set;
        }

        public Action CallContactClicked {
            get;
            set;
        }

        public IMvxCommand CallContactCommand {
            get {
                // The CallContactClicked callback runs first, even when nothing is selected;
                // navigation happens only once a contact has been selected, and that contact
                // becomes the bundle that CallerWaitViewModel reads in InitFromBundle.
                return new MvvmCross.Core.ViewModels.MvxCommand (
                    () => {
                        if(CallContactClicked != null) { CallContactClicked(); }

                        if (SelectedContact != null) {
                            ShowViewModel<CallerWaitViewModel> (SelectedContact);
                        }
                    }
                );
            }
        }

        public string CallText {
            get { return GetSharedText ("call"); }
        }
    }
}
