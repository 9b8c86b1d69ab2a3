// Stand-in for the device's address book (Plugin.Contacts): reads the JSON file that DRAVOVEL_CONTACTS names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.Contacts.Abstractions;

namespace Plugin.Contacts.Abstractions
{
    /// <summary>
    /// One address book entry (not named Contact: the app has its own Contact).
    /// </summary>
    public class AddressBookEntry
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public List<Phone> Phones { get; set; } = new List<Phone>();
    }

    public class Phone
    {
        public string Label { get; set; }
        public string Number { get; set; }
    }

    public interface IContacts
    {
        IEnumerable<AddressBookEntry> Contacts { get; }
    }
}

namespace Plugin.Contacts
{
    public static class CrossContacts
    {
        public static IContacts Current { get; } = new DeviceContacts();
    }

    class DeviceContacts : IContacts
    {
        /// <summary>
        /// Read afresh on every get: a JSON array of {Id, DisplayName, Phones: [{Label, Number}]}; no file, no contacts.
        /// </summary>
        public IEnumerable<AddressBookEntry> Contacts
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("DRAVOVEL_CONTACTS");
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    return new List<AddressBookEntry>();
                return JsonSerializer.Deserialize<List<AddressBookEntry>>(File.ReadAllText(path));
            }
        }
    }
}
