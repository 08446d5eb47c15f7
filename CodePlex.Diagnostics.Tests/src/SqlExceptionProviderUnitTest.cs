/*
 * Each test calls the providers just as callers would, then checks the result with Query, which
 * reads the PostgreSQL tables through the "PostgreSQL" connection string and binds one value as
 * @id. Each test finds its rows by a value unique to the run: a fresh publication id, or a message
 * holding a new Guid. So the tests don't depend on one another, on their order or on rows left by
 * earlier runs. The empty-entry test needs no database, because Log refuses those arguments before
 * it opens any connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Npgsql;

namespace CodePlex.Diagnostics.Providers {
    /// <summary>
    /// Publishes and logs through the configured providers, then reads back what the SQL Server
    /// stand-in stored in PostgreSQL.
    /// </summary>
    [TestClass]
    public sealed class SqlExceptionProviderUnitTest {
        private static readonly IIdentity Identity = new GenericIdentity("diagnostics", "Forms");

        [TestMethod]
        public void PublishedChainIsStoredInnermostFirstUnitTest() {
            Exception chain;
            // Throwing and catching gives the inner error a stack trace and so a target site. The
            // wrapper is only constructed and never thrown, so it has none, and the target-site
            // asserts below tell the two apart.
            try {
                throw new TimeoutException("inner");
            }
            catch (TimeoutException exception) {
                chain = new TargetInvocationException(exception);
            }

            Guid publicationId = ExceptionProvider.Publish(chain, Identity);

            // Ordering by ExceptionId puts the inner error first, because the test expects the
            // innermost error to be stored first; the indexes 0 to 9 below follow this SELECT
            // list.
            List<object[]> rows = Query("SELECT ExceptionId, InnerExceptionID, ExceptionType, IsTransient, TargetSiteId, MachineId, AssemblyId, ThreadId, AppDomainId, ProcessID FROM Exception WHERE PublicationId = @id ORDER BY ExceptionId", publicationId);
            Assert.AreEqual(2, rows.Count);
            object[] inner = rows[0], outer = rows[1];
            Assert.AreEqual(typeof(TimeoutException).ToString(), inner[2]);
            Assert.AreEqual(DBNull.Value, inner[1]);
            // The outer row links to the inner one through InnerExceptionID, and the innermost row
            // has nothing to link to, hence DBNull.
            Assert.AreEqual(inner[0], outer[1]);
            Assert.AreEqual(true, inner[3], "a TimeoutException is transient");
            Assert.AreEqual(false, outer[3]);
            Assert.AreNotEqual(DBNull.Value, inner[4], "a thrown error has a target site");
            Assert.AreEqual(DBNull.Value, outer[4], "an error never thrown has none");
            for (int link = 5; link < 10; link++) {
                Assert.AreNotEqual(DBNull.Value, outer[link]);
            }
            // PostgreSQL returns count(*) as a bigint, which reads back as a long, so the expected
            // count is cast to long for AreEqual to compare equal types.
            Assert.AreEqual((long)Processor.GetProcessors().Count, Query("SELECT count(*) FROM Processor WHERE MachineId = @id", outer[5])[0][0]);
        }

        [TestMethod]
        public void ErrorOfAnUnserializableIdentityIsStoredUnitTest() {
            // The identity's name must still be stored while its serialized XML stays null, rather
            // than the publication failing.
            Guid publicationId = ExceptionProvider.Publish(new TimeoutException("unserializable identity"), new UnserializableIdentity());

            List<object[]> rows = Query("SELECT IIdentityName, SerializedIIdentityXml FROM Exception WHERE PublicationId = @id", publicationId);
            Assert.AreEqual(1, rows.Count);
            CollectionAssert.AreEqual(new object[] { "unserializable", DBNull.Value }, rows[0]);
        }

        [TestMethod]
        public void LogEntryIsStoredUnitTest() {
            string message = "Logged " + Guid.NewGuid();
            LoggingProvider.Log(message, LoggingPriority.Normal, LoggingType.Success, Identity);

            List<object[]> rows = Query("SELECT Priority, Type, IIdentityName FROM Log WHERE Message = @id", message);
            // Log swallows insert failures, so a missing row shows up here as an index error on
            // rows[0], not as an exception from Log.
            CollectionAssert.AreEqual(new object[] { "Normal", "Success", "diagnostics" }, rows[0]);
        }

        [TestMethod]
        public void EmptyLogEntryIsRefusedUnitTest() {
            // The expected text comes from the library's own resources. StartsWith is used because
            // ArgumentException appends the parameter name to the message.
            string expected = new ResourceManager("CodePlex.Diagnostics.CodePlex.Diagnostics", typeof(LoggingProvider).Assembly).GetString("InvalidLogEntry");
            ArgumentException refused = Assert.ThrowsException<ArgumentException>(() => LoggingProvider.Log(string.Empty, LoggingPriority.Normal, LoggingType.Success, Identity));
            StringAssert.StartsWith(refused.Message, expected);
            Assert.ThrowsException<ArgumentNullException>(() => LoggingProvider.Log("Hello World", LoggingPriority.Normal, LoggingType.Success, null));
        }

        private sealed class UnserializableIdentity : IIdentity {
            public string Name { get { return "unserializable"; } }
            public string AuthenticationType { get { return "Custom"; } }
            public bool IsAuthenticated { get { return true; } }
        }

        private static List<object[]> Query(string sql, object id) {
            List<object[]> rows = new List<object[]>();
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["PostgreSQL"].ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection)) {
                command.Parameters.AddWithValue("id", id);
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader()) {
                    while (reader.Read()) {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
