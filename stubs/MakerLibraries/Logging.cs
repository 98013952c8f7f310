// Stand-in for the maker's Logging library, which no package registry serves. Written from its
// callers in UnitOfWork: it turns the change tracker's entries into audit rows and writes them to
// the table AuditData of the log database. ConnectionFactory opens that database; it is SQL Server
// unless the host points it elsewhere.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.Json;
using Logging.Model;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Logging
{
    public class AuditingDataRepository
    {
        public static Func<string, DbConnection> ConnectionFactory = connectionString => new SqlConnection(connectionString);

        private readonly string _connectionString;

        public AuditingDataRepository(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Copies every public field of source into the target field of the same name and type.
        /// </summary>
        public void CopyObject<TSource, TTarget>(TSource source, ref TTarget target)
        {
            foreach (var field in typeof(TSource).GetFields())
            {
                var targetField = typeof(TTarget).GetField(field.Name);
                if (targetField != null && targetField.FieldType == field.FieldType)
                    targetField.SetValue(target, field.GetValue(source));
            }
        }

        /// <summary>
        /// Called before the save. An added row's generated key is known only after it, so its key
        /// and new values are read again when the row is logged.
        /// </summary>
        public List<AuditDataModel> GetLogEntries(IEnumerable<EntityEntry> entries, LogDataModel log)
        {
            return entries.Select(entry => new AuditDataModel
            {
                TableName = entry.Metadata.GetTableName(),
                Action = entry.State.ToString(),
                KeyValues = Serialize(entry.Properties.Where(p => p.Metadata.IsPrimaryKey()), p => p.CurrentValue),
                OldValues = entry.State == EntityState.Added ? null
                    : Serialize(entry.Properties.Where(p => entry.State == EntityState.Deleted || p.IsModified), p => p.OriginalValue),
                NewValues = entry.State == EntityState.Deleted ? null
                    : Serialize(entry.Properties.Where(p => entry.State == EntityState.Added || p.IsModified), p => p.CurrentValue),
                ActionDate = DateTime.Now,
                LogData = log,
                AddedEntry = entry.State == EntityState.Added ? entry : null
            }).ToList();
        }

        public void Log(List<AuditDataModel> entries)
        {
            using var connection = ConnectionFactory(_connectionString);
            connection.Open();
            foreach (var entry in entries)
            {
                using var command = connection.CreateCommand();
                command.CommandText = "INSERT INTO AuditData (TableName, Action, KeyValues, OldValues, NewValues, ActionDate, UserCode, UserDescription, " +
                    "UserDescriptionAr, MenuCode, MenuDescription, MenuDescriptionAr, IPAddress, UserNameWin) VALUES (@TableName, @Action, @KeyValues, " +
                    "@OldValues, @NewValues, @ActionDate, @UserCode, @UserDescription, @UserDescriptionAr, @MenuCode, @MenuDescription, @MenuDescriptionAr, " +
                    "@IPAddress, @UserNameWin)";
                var log = entry.LogData ?? new LogDataModel();
                if (entry.AddedEntry != null)
                {
                    entry.KeyValues = Serialize(entry.AddedEntry.Properties.Where(p => p.Metadata.IsPrimaryKey()), p => p.CurrentValue);
                    entry.NewValues = Serialize(entry.AddedEntry.Properties, p => p.CurrentValue);
                }
                var values = new Dictionary<string, object>
                {
                    ["TableName"] = entry.TableName, ["Action"] = entry.Action, ["KeyValues"] = entry.KeyValues,
                    ["OldValues"] = entry.OldValues, ["NewValues"] = entry.NewValues, ["ActionDate"] = entry.ActionDate,
                    ["UserCode"] = log.UserCode, ["UserDescription"] = log.UserDescription, ["UserDescriptionAr"] = log.UserDescriptionAr,
                    ["MenuCode"] = log.MenuCode, ["MenuDescription"] = log.MenuDescription, ["MenuDescriptionAr"] = log.MenuDescriptionAr,
                    ["IPAddress"] = log.IPAddress, ["UserNameWin"] = log.UserNameWin
                };
                foreach (var value in values)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@" + value.Key;
                    parameter.Value = value.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        private static string Serialize(IEnumerable<PropertyEntry> properties, Func<PropertyEntry, object> value)
            => JsonSerializer.Serialize(properties.ToDictionary(p => p.Metadata.Name, value));
    }
}
