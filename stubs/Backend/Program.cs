// Stand-in for the DravoVel backend server: not the real thing; a small server on loopback that
// keeps its accounts in memory and answers the app's requests from them.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace DravoVel.Backend
{
    /// <summary>
    /// Every endpoint works under a lock on the one BackendState. Its SIP server name defaults to
    /// localhost, and an optional seed string fills it at startup. The routes past /token find
    /// their account only through the DravoVel-User header via AsUser, which answers 401 for an
    /// unknown user. Every refusal is JSON with message and errorcode. /token issues a fresh token
    /// on each good password, and /activation compares the trimmed code before setting Status to 1.
    /// </summary>
    public record CreateUser(string Email, string Gsm, string Password, string CallerId);
    public record Login(string Email, string Password);
    public record TokenRequest(string User, string Password, string Type);
    public record CodeCheck(string ActivationCode);
    public record Invoice(decimal Amount);

    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var state = new BackendState(builder.Configuration["DRAVOVEL_SIP_SERVER"] ?? "localhost");
            var seed = builder.Configuration["DRAVOVEL_BACKEND_SEED"];
            if (!string.IsNullOrEmpty(seed))
            {
                state.Seed(seed);
            }

            var app = builder.Build();

            app.MapPost("/users", (CreateUser m) =>
            {
                lock (state)
                {
                    if (string.IsNullOrWhiteSpace(m.Email))
                        return Refuse(400, "An email address is required", "email_empty");
                    if (state.Find(m.Email) != null)
                        return Refuse(409, "This email address is already in use", "email_used");
                    var a = state.Add(m.Email, m.Password, m.Gsm, m.CallerId, 0, 0);
                    return Results.Json(new { customernumber = a.CustomerNumber });
                }
            });

            app.MapPost("/login", (Login m) =>
            {
                lock (state)
                {
                    var a = state.Find(m.Email);
                    if (a == null || a.Password != m.Password)
                        return Refuse(401, "Wrong email or password", "failed_login");
                    return Results.Json(new { customernumber = a.CustomerNumber });
                }
            });

            app.MapPost("/token", (TokenRequest m) =>
            {
                lock (state)
                {
                    var a = state.Find(m.User);
                    if (a == null || a.Password != m.Password)
                        return Results.Json(new { success = false, token = (string)null });
                    a.Token = Guid.NewGuid().ToString("N");
                    return Results.Json(new { success = true, token = a.Token });
                }
            });

            app.MapGet("/userinfo", (HttpRequest r) => AsUser(state, r, a =>
                Results.Json(new { items = new { status = a.Status, callerid = a.CallerId } })));

            app.MapPost("/activation", (HttpRequest r, CodeCheck m) => AsUser(state, r, a =>
            {
                if (m.ActivationCode?.Trim() != a.ActivationCode)
                    return Refuse(400, "Wrong activation code", "wrong_code");
                a.Status = 1;
                return Results.Json(new { message = "Account activated" });
            }));

            app.MapPost("/activation/renew", (HttpRequest r) => AsUser(state, r, a =>
            {
                state.NewActivationCode(a);
                return Results.Json(new { message = "A new activation code has been sent" });
            }));

            app.MapGet("/credit", (HttpRequest r) => AsUser(state, r, a =>
                Results.Json(new { remainingcredit = a.Credit })));

            app.MapPost("/invoices", (HttpRequest r, Invoice m) => AsUser(state, r, a =>
            {
                a.Invoices.Add(m.Amount);
                return Results.Json(new { message = "Invoice created" });
            }));

            app.MapGet("/provisioning", (HttpRequest r) => AsUser(state, r, a =>
                Results.Json(new { items = new { sipserver = state.SipServer, extensionno = a.Extension, extensionpassword = a.ExtensionPassword, callerid = a.CallerId } })));

            app.MapPost("/calllog", (HttpRequest r) => AsUser(state, r, a =>
                Results.Json(a.Calls.OrderByDescending(c => c.Time)
                    .Select(c => new { numbersource = c.Source, numberdestination = c.Destination, calltime = c.Time }))));

            app.Run();
        }

        static IResult Refuse(int status, string message, string errorCode)
        {
            return Results.Json(new { message, errorcode = errorCode }, statusCode: status);
        }

        /// <summary>
        /// Answers for the account that the DravoVel-User header names; an unknown user is refused.
        /// </summary>
        static IResult AsUser(BackendState state, HttpRequest request, Func<Account, IResult> answer)
        {
            lock (state)
            {
                var a = state.Find(request.Headers["DravoVel-User"]);
                return a == null ? Refuse(401, "Unknown user", "unknown_user") : answer(a);
            }
        }
    }
}
