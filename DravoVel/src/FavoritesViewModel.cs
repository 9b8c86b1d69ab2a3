/*
 * Backs the favorites tab: it loads favorite contacts from the contacts service, tracks which one
 * is selected, and acts on that selection. A tab click fetches the list asynchronously and assigns
 * it on the main thread, so bound views refresh together with the empty-list flags. A click on an
 * item stores it in SelectedContact, marks it as the only selected entry and passes it to
 * ContactClicked. The unset-favorite and call commands both read SelectedContact and do nothing
 * until an item has been clicked.
 */
using System;
using System.Windows.Input;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using System.Collections.Generic;
using DravoVel.Core.Models;
using Plugin.Contacts.Abstractions;

namespace DravoVel
{
    public class FavoritesViewModel : BaseViewModel, ITabViewModel
    {
        IContactsService _contactsService;
        List<FavoriteContact> _contacts;
        private bool _showActionMenu;

        public FavoritesViewModel (IContactsService contactsService) : base ()
        {
            _contactsService = contactsService;
        }

        public async void ReloadData ()
        {
            var cs = await _contactsService.GetFavoriteContactList ();

            // The setter raises property-changed events for bound views, so the new list is
            // assigned on the main thread rather than on whatever thread the await resumed on.
            InvokeOnMainThread (() => {
                Contacts = cs;
            });
        }

        public void TabClicked ()
        {
            ReloadData ();
        }

        public List<FavoriteContact> Contacts
        {
            get { return _contacts; }
            set { 
                _contacts = value;

                // ListIsEmpty and ListIsNotEmpty are computed from _contacts and have no setters,
                // so they must be raised again each time the list is replaced.
                RaisePropertyChanged (() => Contacts);
                RaisePropertyChanged (() => ListIsEmpty);
                RaisePropertyChanged (() => ListIsNotEmpty);
            }
        }

        public bool ListIsEmpty {
            // A null list counts as empty, so before the first load ListIsEmpty is true and
            // ListIsNotEmpty is false.
            get { return _contacts == null ? true : _contacts.Count == 0; }
        }

        public bool ListIsNotEmpty {
            get { return !ListIsEmpty; }
        }

        public Contact SelectedContact { get; set; }

        public ICommand ItemClickCommand
        {
            get
            {
                return new MvxCommand<FavoriteContact>(
                    c =>
                    {
                        SelectedContact = c;                        

                        // Clearing every flag before setting the clicked one leaves exactly one
                        // item selected. This loop relies on _contacts already holding the loaded
                        // list.
                        foreach (var contact in _contacts) {
                            contact.IsSelected = false;
                        }

                        c.IsSelected = true;
                        // The list instance is the same one, but raising Contacts makes bound
                        // views read the changed IsSelected flags again.
                        RaisePropertyChanged(() => Contacts);

                        if (ContactClicked != null) {
                            ContactClicked (c);
                        }
                    }
                );
            }
        }

        public bool ShowActionMenu 
        {
            get { return _showActionMenu; }
            set { 
                _showActionMenu = value; 
                RaisePropertyChanged (() => ShowActionMenu);
            }
        }

        public Action<FavoriteContact> ContactClicked { get; set; }

        public IMvxCommand UnSetFavoriteCommand
        {
            get {
                return new MvxCommand (async () => {
                    if (SelectedContact != null) 
                    {
                        // After unsetting, the list is fetched again so the removed contact drops
                        // out; SelectedContact still points at it.
                        _contactsService.SetAsFavorite (SelectedContact, false);
                        var cs = await _contactsService.GetFavoriteContactList ();
                        InvokeOnMainThread (() => { Contacts = cs; });
                    }
                });
            }
        }

        public IMvxCommand CallContactCommand
        {
            get {
                return new MvxCommand (() => {
                    if (SelectedContact != null) {
                        // The selected contact is handed to CallerWaitViewModel as its navigation
                        // parameter.
                        ShowViewModel<CallerWaitViewModel> (SelectedContact);
                    }
                });
            }
        }

        public string CallText {
            get { 
                return this.GetSharedText ("call"); 
            }
        }
    }
}
