/*
 * Builds database connection strings for a given server and database. GetConnectionString emits an
 * OLE DB style string for the SQLNCLI11 provider or an ADO.NET style string otherwise, and takes
 * its password from GetPassword, which picks it by host name.
 */
using System;

namespace SharedKernel.Global
{
    public static class ConnectionStringData
    {
        public static string GetPassword(string serverName)
        {
            // A null server name becomes empty so the ToLower call below cannot throw.
            serverName = string.IsNullOrEmpty(serverName) ? string.Empty : serverName;
            string password = "<DB_PASSWORD>";
            string passwordGroup = "<DB_PASSWORD>";

            // Lower-casing makes the match case-insensitive, so "Srv.Database.Windows.Net" also
            // gets the group password.
            if (serverName.ToLower().Contains("database.windows.net"))
            {
                return passwordGroup;
            }
            else
            {
                return password;
            }
               
        }


        public static string GetConnectionString(string connectionProvider, string serverName, string databaseName)
        {

            try
            {
                // The provider is upper-cased, so "sqlncli11" matches too. A null provider yields
                // null and falls to the second format, which has a fixed user, a 5600-second
                // timeout and MARS enabled.
                return connectionProvider?.ToUpper() == "SQLNCLI11"
                    ? "Provider=SQLNCLI11;Server=" + serverName + ";Database=" + databaseName +
                     ";Uid=dbuser;Pwd=" + GetPassword(serverName) + ";MultipleActiveResultSets=True;App=EntityFramework;"

                     :

                     "data source=" + serverName + "; initial catalog=" + databaseName +

                     "; persist security info=True; Connection Timeout=5600; user id=dbuser; password=" + GetPassword(serverName) +

                     ";  MultipleActiveResultSets=True; App=EntityFramework;";
            
            
            }

            catch (Exception)
            { 
                throw; 
            }

        }

    }
}
