using System;
using System.Collections.Generic;
using DravoVel.Core.Models;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using System.Linq;

namespace DravoVel
{
	public class ContactsViewModel : BaseViewModel, ITabViewModel
	{
		private IContactsService _contactsService;
		private bool _contactsEmpty;
		private Action _contactsAreEmpty;

		public ContactsViewModel (IContactsService contactsService)
		{
			this._contactsService = contactsService;
		}

		public void TabClicked ()
		{
			// Contacts are loaded on first tab click only; an empty list also triggers a reload.
			if (this._contacts == null || this._contacts.Count == 0)
				LoadContacts();
		}

		public async void LoadContacts()
		{
			Start ();

			//first get contacts from cache
			setContacts (await _contactsService.GetContactListFromCache (), false);

			setContacts (await _contactsService.GetContactList());
		}

		private void setContacts(List<Contact> contacts, bool informUser = true)
		{
			InvokeOnMainThread (() => 
				{
					// Assignment and notifications run on the main thread because bound views read
					// Contacts and ListIsEmpty from there.
					this._contacts = contacts;

					//If the ViewModel has been loaded, raise ContactsAreEmpty to tell the user. Otherwise note the fact and wait for it to be loaded
					if (informUser && contacts != null && contacts.Count == 0)
					{
						if (this.ContactsAreEmpty != null)
							this.ContactsAreEmpty();
						else
							_contactsEmpty = true;
					}

					RaisePropertyChanged (() => Contacts);
					RaisePropertyChanged (() => ListIsEmpty);
				});
		}

		/// <summary>
		/// The "contacts are empty" is only raised when the viewmodel is 'refreshed' and not when the view is reloaded.
		/// For this reason we need to call the 'ContactsAreEmpty' when the view has been loaded again, but only if the viewmodel ran before (contactsEmpty == true)
		/// </summary>
		/// <value>The contacts are empty.</value>
		public Action ContactsAreEmpty 
		{ 
			get { return _contactsAreEmpty;} 
			// Assigning a handler replays a pending empty notice once and clears the flag, so a
			// view attached after loading still gets told.
			set { _contactsAreEmpty = value; if (_contactsAreEmpty != null && _contactsEmpty) { _contactsEmpty = false; _contactsAreEmpty (); } }
		}

		public List<Contact> Contacts 
		{
			get {
				return _searchContacts;
			}
		}

		public string SearchQuery
		{
			get { return _searchQuery; }
			set 
			{ 
				_searchQuery = value; 
				RaisePropertyChanged (() => SearchQuery);
				RaisePropertyChanged (() => Contacts);
			}
		}

		/// <summary>
		/// Returns _contactList, or a selection of _contactList based on the SearchQuery
		/// </summary>
		/// <value>The _search contacts.</value>
		private List<Contact> _searchContacts
		{
			get
			{
				// A blank query or a null list returns the full list, which may be null.
				if (String.IsNullOrWhiteSpace (_searchQuery) || _contacts == null)
					return _contacts;
				
				// Case-insensitive substring match on DisplayName; contacts without a name never
				// match a non-empty query. Example: query "an" matches "Anna" and "Johan".
				return _contacts.FindAll(c => !String.IsNullOrEmpty(c.DisplayName) && c.DisplayName.ToLower().Contains (_searchQuery.ToLower()));
			}
		}

		public bool ListIsEmpty 
		{
			get 
			{
				// Reflects the whole list, not the search result, so a search with no hits does
				// not count as empty.
				return _contacts == null || _contacts.Count == 0;
			}
		}

		public Contact SelectedContact{ get; set; }

        public ICommand ItemClickCommand
        {
            get { return new MvxCommand<Contact>((c) =>
                {
                    this.SelectedContact = c;
                    // Only one contact is marked selected at a time; all others are cleared first.
                    foreach (var contact in _contacts)
                    {
                        contact.IsSelected = false;
                    }
                    c.IsSelected = true;
                    RaisePropertyChanged(() => Contacts);

                    if (this.ContactClicked != null)
                        this.ContactClicked(c);
                }); }
        }
			
		public bool ShowActionMenu {
			get { 
				return _showActionMenu; 
			}
			set { 
				_showActionMenu = value; RaisePropertyChanged (() => ShowActionMenu);
			}
		}

		public Action<Contact> ContactClicked { get; set; }

		public Action CallContactClicked { get; set; }

		private bool _showActionMenu;

		public IMvxCommand SetFavoriteCommand
		{
			get { 
				return new MvxCommand (() => 
				{ 
					if (SelectedContact != null) 
						_contactsService.SetAsFavorite (SelectedContact, true); 
				});
			}
		}

		public IMvxCommand CallContactCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						// The callback runs before navigation so the view can react, and runs even
						// when no contact is selected.
						if (this.CallContactClicked != null)
							this.CallContactClicked();
						
						if (SelectedContact != null)
						{
							ShowViewModel<CallerWaitViewModel>(SelectedContact);
						}
					});
			}
		}

		public string CallText {
			get {
				return GetSharedText ("call");
			}
		}

		private List<Contact> _contacts;
		private string _searchQuery;
	}
}
