/*
 * Checks a log entry's arguments, then inserts the entry by calling usp_LogInsert over the
 * "CodePlex.Diagnostics" connection string, opening and disposing one connection per call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

namespace CodePlex.Diagnostics.Providers
{
    /// <summary>
    /// Writes log entries to SQL Server through the stored procedure usp_LogInsert.
    /// </summary>
    public static class LoggingProvider
    {
        /// <summary>
        /// Log an entry
        /// </summary>
        /// <param name="message">The entry's text</param>
        /// <param name="priority">The entry's priority</param>
        /// <param name="type">The entry's type</param>
        /// <param name="identity">Identity Context</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Attempting to log should not inhibit calling code if an exception is thrown here.")]
        public static void Log(string message, LoggingPriority priority, LoggingType type, IIdentity identity)
        {
            // Argument errors are thrown before the try, so callers still see them even though the
            // insert below swallows every failure.
            if (string.IsNullOrEmpty(message))
            {
                throw new ArgumentException(SR.GetString(SR.InvalidLogEntry), "message");
            }

            if (identity == null)
            {
                throw new ArgumentNullException("identity");
            }

            // From here on nothing escapes: a missing connection string, an unreachable server or
            // a failing procedure all end in the empty catch, and the entry is lost without a
            // trace.
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["CodePlex.Diagnostics"].ConnectionString))
                using (SqlCommand command = new SqlCommand("usp_LogInsert", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Message", message);
                    // Enums are sent as their names, e.g. LoggingPriority.Normal as "Normal",
                    // which is what the stored column holds.
                    command.Parameters.AddWithValue("@Priority", priority.ToString());
                    command.Parameters.AddWithValue("@Type", type.ToString());
                    command.Parameters.AddWithValue("@IIdentityName", identity.Name);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
                // Logging Provider Shouldn't Throw!!
            }
        }
    }
}
