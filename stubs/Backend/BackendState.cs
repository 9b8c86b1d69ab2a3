// Part of the backend stand-in (see Program.cs): its accounts, kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;

namespace DravoVel.Backend
{
    public class Call
    {
        public string Source { get; set; }
        public string Destination { get; set; }
        public DateTime Time { get; set; }
    }

    public class Account
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Gsm { get; set; }
        public string CallerId { get; set; }
        /// <summary>0 pending activation, 1 active, 2 passive.</summary>
        public int Status { get; set; }
        public decimal Credit { get; set; }
        public List<Call> Calls { get; set; } = new List<Call>();
        public string CustomerNumber { get; set; }
        public string Extension { get; set; }
        public string ExtensionPassword { get; set; }
        public string ActivationCode { get; set; }
        public string Token { get; set; }
        public List<decimal> Invoices { get; } = new List<decimal>();
    }

    public class BackendState
    {
        readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);

        public BackendState(string sipServer)
        {
            SipServer = sipServer;
        }

        public string SipServer { get; }

        public Account Find(string email)
        {
            Account a;
            return email != null && _accounts.TryGetValue(email.Trim(), out a) ? a : null;
        }

        /// <summary>
        /// Reads {"accounts": [Account, ...]} (email, password, gsm, callerid, status, credit,
        /// calls: [{source, destination, time}]).
        /// </summary>
        public void Seed(string path)
        {
            var seed = JsonSerializer.Deserialize<SeedFile>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            foreach (var s in seed.Accounts)
            {
                Add(s.Email, s.Password, s.Gsm, s.CallerId, s.Status, s.Credit).Calls.AddRange(s.Calls);
            }
        }

        /// <summary>
        /// Makes an account with its own customer number and extension; a pending one gets an
        /// activation code.
        /// </summary>
        public Account Add(string email, string password, string gsm, string callerId, int status, decimal credit)
        {
            var a = new Account
            {
                Email = email.Trim(),
                Password = password,
                Gsm = gsm,
                CallerId = callerId,
                Status = status,
                Credit = credit,
                CustomerNumber = (100001 + _accounts.Count).ToString(),
                Extension = (2001 + _accounts.Count).ToString(),
                ExtensionPassword = Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant()
            };
            _accounts.Add(a.Email, a);
            if (status == 0)
            {
                NewActivationCode(a);
            }

            return a;
        }

        /// <summary>
        /// The log stands in for the text message that brings the code to the user.
        /// </summary>
        public void NewActivationCode(Account a)
        {
            a.ActivationCode = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            Console.WriteLine("activation code for " + a.Email + ": " + a.ActivationCode);
        }

        class SeedFile
        {
            public List<Account> Accounts { get; set; }
        }
    }
}
