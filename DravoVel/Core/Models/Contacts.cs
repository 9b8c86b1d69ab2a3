using System;
using SQLite;

namespace DravoVel.Core.Models
{
    /// <summary>
    /// One phone number of an address book entry; Id is the entry's id plus the phone's label.
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// The key of the FavoriteContact table.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string PhoneNumber { get; set; }
        public string FormattedPhoneNumber { get; set; }
        public string Type { get; set; }

        [Ignore]
        public bool IsSelected { get; set; }

        /// <summary>
        /// True when the contact has a name other than its number.
        /// </summary>
        public bool HasAlias
        {
            get { return !string.IsNullOrEmpty(DisplayName) && DisplayName != PhoneNumber; }
        }
    }

    public class FavoriteContact : Contact
    {
        public FavoriteContact()
        {
        }

        public FavoriteContact(Contact contact)
        {
            Id = contact.Id;
            Enrich(contact);
        }

        /// <summary>
        /// Takes the current fields of the address book contact with the same id.
        /// </summary>
        public void Enrich(Contact contact)
        {
            DisplayName = contact.DisplayName;
            PhoneNumber = contact.PhoneNumber;
            FormattedPhoneNumber = contact.FormattedPhoneNumber;
            Type = contact.Type;
        }
    }

    /// <summary>
    /// A contact as stored in the local cache, under the callable number it was found by.
    /// </summary>
    public class CacheContact
    {
        public CacheContact()
        {
        }

        public CacheContact(Contact contact, string key)
        {
            KeyId = key;
            Id = contact.Id;
            DisplayName = contact.DisplayName;
            PhoneNumber = contact.PhoneNumber;
            FormattedPhoneNumber = contact.FormattedPhoneNumber;
            Type = contact.Type;
        }

        public string KeyId { get; set; }
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string PhoneNumber { get; set; }
        public string FormattedPhoneNumber { get; set; }
        public string Type { get; set; }

        public Contact ToContact()
        {
            return new Contact
            {
                Id = Id,
                DisplayName = DisplayName,
                PhoneNumber = PhoneNumber,
                FormattedPhoneNumber = FormattedPhoneNumber,
                Type = Type
            };
        }
    }

    /// <summary>
    /// One entry of the backend's call log; the source number is the other party that
    /// ContactsService matches to a contact. PhoneNumber and DisplayName let it be read as a
    /// Contact when it is handed to the call screen.
    /// </summary>
    public class RecentContact
    {
        public string NumberSource { get; set; }
        public string NumberDestination { get; set; }
        public DateTime CallTime { get; set; }
        public string Name { get; set; }
        public string FormattedPhoneNumber { get; set; }
        public bool IsSelected { get; set; }

        public string PhoneNumber
        {
            get { return NumberSource; }
        }

        public string DisplayName
        {
            get { return Name; }
        }
    }
}
