/*
 * Runs the SQLite data layer against a new database file for each test. The constructor creates
 * the file and runs Program.Schema on it, and Dispose closes the database before deleting the
 * file, so every test starts with empty Account and Note tables. The tests write rows through
 * key-based writers and batched inserts, nest and roll back transactions, and run scripts and
 * reader helpers. Query values follow the SQL text as arguments and bind to @p1 or to a positional
 * ?.
 */
using System;
using System.IO;
using System.Linq;
using DataExample;
using Renvaren.Data;
using Xunit;

namespace Renvaren.Tests.Data
{
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// A new GUID in the name keeps test instances from sharing a file. The path is fixed per
        /// instance, so Dispose deletes the same file the constructor opened.
        /// </summary>
        readonly string m_file = Path.Combine(Path.GetTempPath(), "renvaren-test-" + Guid.NewGuid().ToString("N") + ".db");
        readonly SqliteDatabase m_db;

        public DatabaseTests()
        {
            m_db = new SqliteDatabase(m_file);
            // The schema has to exist before any test runs, since each test reads or writes
            // Account or Note.
            m_db.ExecuteScript(Program.Schema);
        }

        public void Dispose()
        {
            // The database is disposed before the file is deleted, so the connection no longer
            // holds the file when it goes.
            m_db.Dispose();
            File.Delete(m_file);
        }

        /// <summary>
        /// The scalar comes back as a boxed 64-bit integer, hence the cast and the 0L and 1L
        /// expectations below.
        /// </summary>
        long Count() => (long)m_db.ExecuteScalar("SELECT COUNT(*) FROM Account");

        [Fact]
        public void Job22_WritesRowsThroughADataWriterAndReadsThemWithParameters()
        {
            // "Id" names the key column that CreateUpdateRecord, CreateWriteRecord, RecordExists
            // and DeleteRecord look rows up by.
            using (var writer = m_db.OpenTable("Account", "Id"))
            {
                var rec = writer.CreateInsertRecord();
                // Values are in column order Id, Name, City, Revenue. A null Id leaves the key to
                // the database, so these two inserts become rows 1 and 2.
                rec.SetValues(new object[] { null, "Alpha", "Oslo", 300 });
                rec.Update();
                // The same record is reused after Update, this time with only three values, so
                // Revenue is left unset.
                rec.SetValues(new object[] { null, "Beta", "Oslo" });
                rec.Update();
                // Key 2 is the second row. Only City changes, which moves that row out of Oslo, so
                // the query below finds just the first row.
                var update = writer.CreateUpdateRecord(2L);
                update.SetValue(writer.GetOrdinal("City"), "Bergen");
                update.Update();
            }
            // Each row is read as name followed by revenue, so the first row becomes its name with
            // 300 appended.
            var rows = m_db.ExecuteQuery("SELECT Name, Revenue FROM Account WHERE City = @p1 ORDER BY Id", "Oslo").Select(r => r.GetString(0) + r.GetInt64(1)).ToList();
            Assert.Equal(new[] { "Alpha300" }, rows);
            // The unset Revenue of Beta took the column's default.
            Assert.Equal(0L, m_db.ExecuteSingleScalar("SELECT Revenue FROM Account WHERE Name = ?", "Beta"));
        }

        [Fact]
        public void NestedScopeThatFailsRollsBackTheWholeTransaction()
        {
            m_db.TransactionScope(() =>
            {
                m_db.ExecuteNonQuery("INSERT INTO Account (Name) VALUES (@p1)", "kept?");
                // The insert above runs inside the outer scope's transaction.
                Assert.True(m_db.InTransaction);
                // Assert.Throws swallows the inner failure, so the outer lambda returns normally.
                // The count of 0 below shows that the failed nested scope still rolls back the
                // outer insert.
                Assert.Throws<InvalidOperationException>(() => m_db.TransactionScope(() => throw new InvalidOperationException()));
            });
            Assert.Equal(0L, Count());
            // The rollback also ends the transaction instead of leaving it open.
            Assert.False(m_db.InTransaction);

            // Disposing a transaction that was never committed discards its insert.
            using (m_db.BeginTransaction())
                m_db.ExecuteNonQuery("INSERT INTO Account (Name) VALUES (@p1)", "not committed");
            Assert.Equal(0L, Count());
            using (var t = m_db.BeginTransaction())
            {
                m_db.ExecuteNonQuery("INSERT INTO Account (Name) VALUES (@p1)", "committed");
                // Only an explicit Commit before disposal keeps the row.
                t.Commit();
            }
            Assert.Equal(1L, Count());
        }

        [Fact]
        public void WriterFindsRowsByKeyAndKeepsQuotedAndLongValues()
        {
            // Written as City beside a name that holds a quote and a question mark. Neither value
            // may break the statement the writer builds.
            var longText = new string('x', 5000);
            using (var writer = m_db.OpenTable("Account", "Id"))
            {
                // No row has key 7 yet, so the update record comes back null rather than empty.
                Assert.Null(writer.CreateUpdateRecord(7L));
                // CreateWriteRecord picks an insert or an update depending on whether the key
                // exists. Here it picks an insert.
                var rec = writer.CreateWriteRecord(7L);
                Assert.True(rec.IsInsertRecord);
                rec.SetValues(new object[] { 7, "O'Neil?", longText, 1 });
                rec.Update();
                Assert.True(writer.RecordExists(7L));
                Assert.False(writer.CreateWriteRecord(7L).IsInsertRecord);
                // Deleting a key that has no row does not throw, and the one existing row stays.
                writer.DeleteRecord(8L);
                Assert.Equal(1L, Count());
                writer.DeleteRecord(7L);
                Assert.False(writer.RecordExists(7L));
            }
            // A writer opened without a key column refuses key lookups with
            // InvalidOperationException.
            using (var writer = m_db.OpenTable("Account"))
            {
                Assert.Throws<InvalidOperationException>(() => writer.DeleteRecord(1L));
                Assert.Throws<InvalidOperationException>(() => writer.RecordExists(1L));
            }
        }

        [Fact]
        public void RecordWithoutWriterInsertsOnlyTheSetColumnsAndMultiInsertFlushesInBatches()
        {
            // A record made without opening a writer, from a list of columns. Ordinal 1 is Name.
            var rec = DataWriter.CreateInsertRecord(m_db, "Account", new System.Collections.Generic.List<string> { "Id", "Name", "City", "Revenue" });
            rec.SetValue(1, "Solo");
            // City is set to its default and Revenue is never set. The check below shows Revenue
            // taking its default of 0.
            rec.SetDefault(rec.GetOrdinal("City"));
            rec.Update();
            Assert.Equal(0L, m_db.ExecuteScalar("SELECT Revenue FROM Account"));

            // Buffers rows for Note and inserts them in batches. Each row is laid out as Id, Rev,
            // Text.
            var multi = new MultiInsertDataRecord(m_db, "Note");
            var row = new object[3];
            for (int i = 1; i <= 11; i++)
            {
                // The same array is refilled for every row, so each row's values have to be taken
                // at AddRow.
                row[0] = 1; row[1] = i; row[2] = "n";
                multi.AddRow(row);
            }
            // The 11th row ran the batch; a 12th waits for Flush.
            Assert.Equal(11L, m_db.ExecuteScalar("SELECT COUNT(*) FROM Note"));
            row[0] = 1; row[1] = 12; row[2] = null;
            multi.AddRow(row);
            // Row 12 is still buffered, so the count stays at 11 until Flush.
            Assert.Equal(11L, m_db.ExecuteScalar("SELECT COUNT(*) FROM Note"));
            multi.Flush();
            // The null Text in row 12 is stored as NULL and reads back as null.
            Assert.Null(m_db.ExecuteSingleScalar("SELECT Text FROM Note WHERE Rev = 12"));
            // The inserter keeps working after Flush, here with a new array of its own.
            multi.AddRow(new object[] { 2, 1, "own array" });
            multi.Flush();
            Assert.Equal("own array", m_db.ExecuteSingleScalar("SELECT Text FROM Note WHERE Id = 2"));
        }

        [Fact]
        public void ScriptSkipsCommentsAndBlankStatementsAndReaderExReportsErrors()
        {
            // The block comment holds a semicolon, and ";;" leaves an empty statement. Neither
            // runs, so exactly two inserts do.
            m_db.ExecuteScript("/* one;\n two */ INSERT INTO Account (Name) VALUES ('a');;\n INSERT INTO Account (Name) VALUES ('b'); ");
            Assert.Equal(2L, Count());
            Assert.True(m_db.TableExists("Note"));
            Assert.True(m_db.IsTableEmpty("Note"));
            // With no rows, ExecuteReaderEx yields one marker string rather than nothing.
            Assert.Equal("--- NO OUTPUT ---", m_db.ExecuteReaderEx("SELECT * FROM Note").Single());
            // A failing query does not throw. The SQLite error text comes back as the only item.
            Assert.Contains("no such table", (string)m_db.ExecuteReaderEx("SELECT * FROM Missing").Single());
        }
    }
}
