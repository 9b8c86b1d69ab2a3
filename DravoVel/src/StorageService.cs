/*
 * Provides one shared SQLite connection, opened lazily through the connection factory under the
 * name "DravoVelDatabase". The first GetConnection call opens it and creates the FavoriteContact,
 * Settings and CacheContact tables; later calls return the cached connection.
 */
using System;
using SQLite;
using DravoVel.Core;
using System.Threading.Tasks;
using MvvmCross.Plugins.Sqlite;
using DravoVel.Core.Models;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace DravoVel
{
    public class StorageService : IStorageService
    {
        IMvxSqliteConnectionFactory _factory;
        SQLiteConnection _connection;

        public StorageService (IMvxSqliteConnectionFactory factory)
        {
            _factory = factory;
        }

        async Task InitConnection()
        {
            _connection = _factory.GetConnection ("DravoVelDatabase");

            // The tables are created when the connection is opened, so callers can query them
            // right away.
            _connection.CreateTable<FavoriteContact>();
            _connection.CreateTable<Settings>();          
            _connection.CreateTable<CacheContact>();
        }

        async Task CheckPermission()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync (Permission.Storage);
            if (status != PermissionStatus.Granted) {
                // Storage permission is requested only when it is not already granted.
                await CrossPermissions.Current.RequestPermissionsAsync (new [] {Permission.Storage});
            }
        }

        public async Task<SQLiteConnection> GetConnection()
        {
            if(_connection == null)
                await InitConnection();

            return _connection;
        }
    }
}
