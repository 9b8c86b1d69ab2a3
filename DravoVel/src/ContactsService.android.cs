namespace DravoVel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using MvvmCross.Platform.Core;
    using MvvmCross.Platform;
    using Plugin.Permissions.Abstractions;
    using MvvmCross.Localization;
    using System.Text.RegularExpressions;
    using SQLite;
    using PhoneNumbers;
    using DravoVel.Core.Models;
    
    public class ContactsService : MvxMainThreadDispatchingObject, IContactsService
    {
        //====================================================================
        // module vars
        //====================================================================
        IStorageService _storageService;
        IBackendService _backendService;
        PhoneNumbers.PhoneNumberUtil _phoneUtil;

        List<Core.Models.Contact> _contactsCache;
        Dictionary<string, Contact> _fullContactsCache = new Dictionary<string, Contact>();
        volatile bool _contactsLoaded = false;
        volatile bool _contactsAreLoading = false;

        string _callerId; //number of the caller ID

        public ContactsService(IStorageService storageService, IBackendService backendService)
        {
            _storageService = storageService;
            _backendService = backendService;
        }

        #region phonenumberutils

        public Task Init()
        {
            // The library is set up on a pool thread and given one parse, validity check and
            // format before first real use.
            return Task.Run(() =>
            {
                //get library instance
                _phoneUtil = PhoneNumbers.PhoneNumberUtil.GetInstance();

                try
                {
                    //run a first test
                    var phoneNumber = _phoneUtil.Parse("+31612345678", "US");

                    bool isValid = _phoneUtil.IsValidNumber(phoneNumber);

                    string formattedNr = _phoneUtil.Format(phoneNumber, PhoneNumberFormat.E164);
                }
                catch { }
            });
        }

        /// <summary>
        /// Returns a reference to the phonenumbertuil library, instantiates is if it's not already (this is a lazy service)
        /// </summary>
        /// <returns></returns>
        public async Task<PhoneNumbers.PhoneNumberUtil> GetPhoneNumberUtil()
        {
            // Two callers arriving together may both run Init; GetInstance hands back the shared
            // instance either way.
            if (_phoneUtil == null)
            {
                await Init();
            }

            return _phoneUtil;
        }

        /// <summary>
        /// Gets the owner ID by requesting the backend for the value
        /// </summary>
        /// <returns>The caller identifier.</returns>
        public async Task<string> GetCallerId()
        {
            //request the caller id via the backendservice
            if (string.IsNullOrEmpty(_callerId))
            {
                var result = await _backendService.Request_GetUserInfo().ConfigureAwait(false);

                if (result.Success)
                {
                    _callerId = result.Obj.items.callerid;
                }
            }
            
            return _callerId;
        }

        #endregion

        #region Contacts

        /// <summary>
        /// It takes the cached value. this is a query v local SQLite cache.
        /// If the cache is not loaded or internal state not yet updated, then we query the system for the contact list
        /// </summary>
        /// <returns>The contact list.</returns>
        public async Task<List<Core.Models.Contact>> GetContactList()
        {
            await WaitUntilContactsAreLoaded();
            return _contactsCache;
        }

        /// <summary>
        /// It takes the cached value. this is a query v local SQLite cache.
        /// If the cache is not loaded we load it.
        /// </summary>
        /// <returns>The contact list from cache.</returns>
        public async Task<List<Contact>> GetContactListFromCache()
        {
            await loadCache();
            return _contactsCache;
        }

        /// <summary>
        /// Gets the system contacts and stores in 2 local variables
        /// 1 - the internal state fullContactCache, a dictionary for performance reasons
        /// 2 - the internal state contactsCache, only if requested
        /// </summary>
        /// <returns></returns>
        private async Task<List<Core.Models.Contact>> HandleGetContactList()
        {
            return await Task.Run(async () =>
            {
                var newContactsCache = new List<Core.Models.Contact>();

                //get contacts from the system, process result
                if (Plugin.Contacts.CrossContacts.Current.Contacts != null)
                {
                    // Only contacts with at least one phone are kept, ordered by display name, and
                    // each phone becomes its own entry.
                    var contactList = Plugin.Contacts.CrossContacts.Current.Contacts
                        .Where(c => c.Phones.Count > 0)
                        .OrderBy(c => c.DisplayName).ToList();

                    foreach (var c in contactList)
                    {
                        foreach (var p in c.Phones)
                        {
                            newContactsCache.Add(new Core.Models.Contact()
                            {
                                DisplayName = c.DisplayName
                                        ,
                                Id = c.Id + p.Label
                                        ,
                                Type = p.Label
                                        ,
                                PhoneNumber = p.Number
                            });
                        }
                    }
                }

              
                //replace the values
                _contactsCache = newContactsCache;
                // The dictionary written here is keyed by each contact's callable number.
                _fullContactsCache = new Dictionary<string, Contact>();
                foreach (var c in newContactsCache) await SetFormattedPhoneNumber(c);
                await storeCache();

                return _contactsCache;
            });
        }

        /// <summary>
        /// Stores in the SQLite db the internal state _fullContactsCache
        /// </summary>
        private Task storeCache()
        {
            return Task.Run(async () =>
            {
                if (_fullContactsCache != null)
                {
                    var connection = await _storageService.GetConnection();

                    try
                    {
                        // Existing rows are deleted and the new ones inserted in one transaction,
                        // so readers see the old set or the new one.
                        connection.BeginTransaction();
                        connection.DeleteAll<CacheContact>();
                        connection.InsertAll(_fullContactsCache.Select(c => new CacheContact(c.Value, c.Key)), true);
                    }
                    catch (Exception)
                    {
                        connection.Rollback();
                    }
                    finally
                    {
                        connection.Commit();
                    }
                }
            });
        }

        /// <summary>
        /// Load from the local database into the private variables.
        /// </summary>
        /// <returns></returns>
        private async Task loadCache()
        {
            await Task.Run(async () =>
            {
                //set a new cache; it is handed over once filled, as a load from the system may be
                //filling the current one
                var cache = new Dictionary<string, Contact>();
                var connection = await _storageService.GetConnection();

                //read from database
                foreach (var c in connection.Table<CacheContact>())
                {
                    // Rows sharing a key keep only the first one read, so each key maps to one
                    // contact.
                    if (!cache.ContainsKey(c.KeyId))
                    {
                        cache.Add(c.KeyId, c.ToContact());
                    }
                }

                //set the list cached values
                _fullContactsCache = cache;
                _contactsCache = cache.Values.ToList();
            });
        }

        /// <summary>
        /// Gets the display ready phone number from an E164 number.
        /// It queries the public internal state _fullContactsCache
        /// </summary>
        private Task SetFormattedPhoneNumber(Contact c)
        {
            return Task.Run(async () =>
            {
                //query the E164 info to format the phone number for UI
                var displayPhoneNumber = await GetCallableNumber(c.PhoneNumber).ConfigureAwait(false);

                //still in contact
                c.FormattedPhoneNumber = displayPhoneNumber;


                // The first contact to claim a formatted number keeps it; later contacts with the
                // same number are not added.
                if (!_fullContactsCache.ContainsKey(displayPhoneNumber))
                {
                    _fullContactsCache.Add(displayPhoneNumber, c);
                }
            });
        }

        /// <summary>
        /// Before executing any function, this function is to avoid the collision of multiple function running at the same time
        /// because of the fact the contacts are loaded into memory only once (_contactsAreLoading value). it cannot allow multiple funciton to query the list at the same time.
        /// </summary>
        /// <returns></returns>
        private async Task WaitUntilContactsAreLoaded()
        {
            //now, only one Task at the same time must be allowed to request the ContactsLoaded
            if (!_contactsLoaded)
            {
                //_contactsLoaded is in fact the initialization of the contacts, it's loading the whole system contacts into memory and converting them to Contact
                if (!_contactsAreLoading)
                {
                    _contactsAreLoading = true;
                    // The result is assigned here and also inside HandleGetContactList; both point
                    // to the same list.
                    _contactsCache = await HandleGetContactList();
                    _contactsLoaded = true;
                    _contactsAreLoading = false;
                }
                else
                {
                    //another thread is waiting until _contactsCache is not null anymore
                    await Task.Run(() =>
                    {
                        // This spins a thread-pool thread until the flag clears, and it returns at
                        // once if the flag is already false.
                        while (_contactsAreLoading) { }
                    });
                }
            }
        }

        #endregion

        #region Recent Contacts

        /// <summary>
        /// This function coordinates async functions to represent recent calls in detail screen.
        /// If at least one of the functions succeeds then the view gets populated and the list is displayed.
        /// </summary>
        /// <returns>The contact list.</returns>
        public async Task<Result<List<Core.Models.RecentContact>>> GetRecentContactList()
        {
            await WaitUntilContactsAreLoaded();

            //request the call log from the backend
            var callLogResult = await _backendService.Request_GetCallLogAsync(new CallHistoryModel());

            if (callLogResult.Success && callLogResult.Obj != null)
            {
                foreach (var c in callLogResult.Obj)
                {
                    // Null numbers become empty strings so the formatting below never gets a null.
                    c.NumberDestination = c.NumberDestination ?? string.Empty;
                    c.NumberSource = c.NumberSource ?? string.Empty;

                    var callableNumber = await GetCallableNumber(c.NumberSource);

                    Contact cachedContact = null;
                    // The dictionary is keyed by callable number, so a call log entry only picks
                    // up a name when its source number formats to the same string as the stored
                    // key.
                    if (_fullContactsCache.TryGetValue(callableNumber, out cachedContact))
                    {
                        c.Name = cachedContact.DisplayName;
                        c.FormattedPhoneNumber = cachedContact.FormattedPhoneNumber;
                    }
                    else
                    {
                        // With no matching contact the normalised number is shown in place of a
                        // name.
                        c.FormattedPhoneNumber = callableNumber;
                    }
                }
            }

            return callLogResult;
        }


        /// <summary>
        /// Gets the favorite contacts. This function executes all required functions and handles the asynch operation to wait for the result - it's executed after _contactsLoaded is executed
        /// </summary>
        /// <returns>The favorite contact list.</returns>
        public async Task<List<FavoriteContact>> GetFavoriteContactList()
        {
            await WaitUntilContactsAreLoaded();
            var connection = await _storageService.GetConnection();
            var allFav = connection.Table<FavoriteContact>().ToList();
            var allFavIds = allFav.Select(f => f.Id).ToList();
            // Favourites are matched by id against the current system contacts; those with no
            // match keep whatever fields were stored.
            var allFavContacts = _contactsCache.Where(c => allFavIds.Contains(c.Id)).ToList();

            foreach (var f in allFavContacts)
            {
                var favorite = allFav.FirstOrDefault(d => d.Id == f.Id);
                if (favorite != null)
                {
                    favorite.Enrich(f);
                }
            }

          
            // A favourite still lacking a display name after enrichment is dropped from the
            // database and from the returned list.
            var incompleteContact = allFav.FirstOrDefault(f => string.IsNullOrEmpty(f.DisplayName));
            while (incompleteContact != null)
            {
                //this will delete the contact, since a disaply name is required
                this.SetAsFavorite(incompleteContact, false);

                //remove the contact, we don't need it anymore
                allFav.Remove(incompleteContact);

                incompleteContact = allFav.FirstOrDefault(f => string.IsNullOrEmpty(f.DisplayName));
            }

            return allFav.OrderBy(f => f.DisplayName).ToList();
        }

        /// <summary>
        /// Sets the contact as favorite or not.
        /// </summary>
        /// <param name="contact">The contact.</param>
        /// <param name="favorite">if set to <c>true</c> [is favorite contact].</param>
        public async void SetAsFavorite(Contact contact, bool favorite)
        {
            // The stored row is built from the contact, so delete finds it by the same key the
            // insert used.
            var f = new FavoriteContact(contact);
            if (favorite)
            {
                var connection = await _storageService.GetConnection();
                connection.InsertOrReplace(f);
            }
            else
            {
                var connection = await _storageService.GetConnection();
                connection.Delete(f);
            }
        }
       
        #endregion

        #region Dialer

        /// <summary>
        /// Manages permission if no permission, it requests for it. Then makes the call
        /// </summary>
        public async Task CallContact(string phoneNumber)
        {
            var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);

			#region RequestPermissions

			// The user is told why access is needed before the system prompt appears; the call
			// still goes ahead whatever the answer.
			if (status != PermissionStatus.Granted)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(Mvx.Resolve<ITranslationService>().GetSharedText("microphone_permission"));
                await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Microphone });
            }

            #endregion

            //no longer load phone, it's embedded in DravoVel
            await Task.Run(() =>
            {
                // makeCallHandler is async void, so this task ends once it reaches its first
                // await, not when the call is placed.
                makeCallHandler(phoneNumber);
            });

        }

        /// <summary>
        /// Inits the phone service.
        /// </summary>
        private async Task InitPhoneService()
        {
            var s = Mvx.Resolve<Plugins.IPhoneService>();
            await Task.Run(async () =>
            {
                var result = await _backendService.Request_GetProvisionInfo();

                //do not block the app - no following actions shall be executed
                if (!result.Success)
                {
                    return;
                }

                //here we should build the info dict if needed
                Result r = s.ConfigureVoip(result.Obj.items.sipserver, result.Obj.items.extensionno, result.Obj.items.extensionpassword, result.Obj.items.callerid);

                // Registration is polled every 10 ms for up to 30 seconds; after that the caller
                // checks Registered again itself.
                var endCounter = DateTime.Now;
                while (!s.Registered && (DateTime.Now - endCounter).TotalSeconds < 30)
                {
                    Task.Delay(10).Wait();
                }
            });
        }

        private async void makeCallHandler(string phoneNumber)
        {
            var s = Mvx.Resolve<Plugins.IPhoneService>();

            if (!s.Registered)
            {
                //try to init the service again (this is fallback, if the app start servcie call out time outed)
                // A provisioning or registration error leaves the service unregistered, which is
                // reported below.
                try { await InitPhoneService(); } catch (Exception) { }
            }

            //here we inform the user that the service is unavailable
            if (!s.Registered)
            {
                // The calling view is closed with a registration failure reason, so the user sees
                // that the call could not start.
                s.CloseCallingView?.Invoke(Plugins.CallEndedReasonType.RegisterFailed);
            }
            else
            {
                s.MakeCall(phoneNumber);
            }
        }

        /// <summary>
        /// Call to cancel a ringing incoming call. it'll call the service.
        /// </summary>
        public void DeclineCall()
        {
            var s = Mvx.Resolve<Plugins.IPhoneService>();
            // EndCall runs on a separate task, so DeclineCall returns before the call has ended.
            Task.Factory.StartNew(() =>
            {
                s.EndCall();
            });
        }
        #endregion

        #region Util
        /// <summary>
        /// Returns the callable number in E.164 format, using the callerID  as part of caller id number, 
        /// and the part of the UI phone number
        /// E164 will always return with a valid E164 projection (+31 code etc)
        /// </summary>
        /// <returns>The callable number.</returns>
        /// <param name="phoneNumber">Phone number.</param>
        public Task<string> GetCallableNumber(string phoneNumber)
        {
            return Task.Run(async () =>
            {
                // Without a caller ID there is no home region to read local numbers in, so only
                // the plain character cleanup is done.
                if (string.IsNullOrEmpty(await GetCallerId().ConfigureAwait(false)))
                {
                    return FallbackGetCallableNumber(phoneNumber);
                }
                //use the phoneutil lib to format the numbertype, select the optima format to fit the callerID's country

                var phoneUtil = await GetPhoneNumberUtil();

                try
                {
                    // Only letters and brackets at the very end are stripped, so a trailing label
                    // like "(work)" goes but letters earlier in the number stay and can make Parse
                    // throw, which falls through to the fallback below.
                    phoneNumber = Regex.Replace(phoneNumber, "[a-zA-Z()]*$", string.Empty);

                    //phonenumber is universal, we don't need to specify a region
                    PhoneNumber phoneNr = phoneUtil.Parse(_callerId, "US"); // a default but odd region

                    if (!phoneUtil.IsValidNumber(phoneNr))
                    {
                        // A second try uses the country of the current UI culture, for caller IDs
                        // stored without a country code that are not valid as US numbers.
                        System.Globalization.RegionInfo uiRegion = new System.Globalization.RegionInfo(System.Globalization.CultureInfo.CurrentUICulture.Name);
                        phoneNr = phoneUtil.Parse(_callerId, uiRegion.TwoLetterISORegionName);
                    }

                    if (phoneUtil.IsValidNumber(phoneNr))
                    {
                        // The dialled number is read in the caller ID's own region, so a local
                        // number such as "0612345678" gains that country's code, e.g.
                        // "+31612345678" for a Dutch caller ID.
                        PhoneNumber phoneNumberDetail = phoneUtil.Parse(phoneNumber, phoneUtil.GetRegionCodeForNumber(phoneNr));
                        if (!phoneUtil.IsValidNumber(phoneNumberDetail))
                        {
                            return FallbackGetCallableNumber(phoneNumber);
                        }
                        else
                        {
                            return phoneUtil.Format(phoneNumberDetail, PhoneNumberFormat.E164);
                        }
                    }
                    else
                    {
                        return FallbackGetCallableNumber(phoneNumber);
                    }
                }
                catch (PhoneNumbers.NumberParseException)
                {
                    return FallbackGetCallableNumber(phoneNumber);
                }

            });
            //will always return and valid E164 phone number, since FallbackGetCallable will trigger when the "regular" method fails
        }

        /// <summary>
        /// The result is a digit string with "00" in place of '+', not E.164, so it never equals a
        /// number formatted by the library; lookups keyed on one form miss the other.
        /// </summary>
        public string FallbackGetCallableNumber(string phoneNumber)
        {
            //replace mobile number extension defaults with a number without the extension at the end of the string
            string result = phoneNumber.Replace("+", "00");

            // Bracketed text is removed whole only for international numbers; for other numbers
            // just the bracket characters go below and the text inside stays.
            if (result.StartsWith("00", StringComparison.CurrentCulture))
            {
                //use parenthesis-pattern matching to delete an eventual combination of brackets and following text
                result = System.Text.RegularExpressions.Regex.Replace(result, @"\(.*\)", string.Empty);
            }

            //strip eventual non-standard characters
            result = result.Replace("-", string.Empty).Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty);
            
            // \p{Z} also catches non-breaking and other Unicode spaces that the plain space
            // replace above leaves in.
            result = System.Text.RegularExpressions.Regex.Replace(result, @"\p{Z}", string.Empty);

            return result;
        }

        /// <summary>
        /// Gets phone number in E164 format
        /// </summary>
        /// <returns>The E.164 phone number.</returns>
        /// <param name="phoneNumber">Phone number.</param>
        public async Task<string> GetE164PhoneNumber(string phoneNumber)
        {
            try
            {
                var phoneUtil = await GetPhoneNumberUtil();

                //phonenumber is universal, we don't need to specify a region
                PhoneNumber phoneNr = phoneUtil.Parse(phoneNumber, "US"); // a default but odd region

                // format a phone number in the "E.164" standard
                return phoneUtil.Format(phoneNr, PhoneNumberFormat.E164);
            }
            catch { return null; }
        }
        #endregion
    }
}
