// Example for the data layer (002, Renvaren.Data), which the app's start does not reach: the caller
// hands in a concrete Database over SQLite and runs the library's jobs on data it makes, printing each result.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Renvaren.Data;

namespace DataExample
{
    /// <summary>
    /// Records compare by value, and the with-expression in Main copies one with only City changed,
    /// so the BindingList then holds a new Account object in that slot.
    /// </summary>
    public record Account(string Name, string City, long Revenue);

    /// <summary>
    /// A first-child/next-sibling node: Child holds the first child and Sibling the next node at
    /// the same level. Main builds Accounts, whose first child is Bergen (Alpha, Beta), with Oslo
    /// (Gamma, Eta) as Bergen's sibling.
    /// </summary>
    public class Node : ITreeNode
    {
        bool m_expanded;
        public Node(string name, Node child = null, Node sibling = null) { Name = name; Child = child; Sibling = sibling; }
        public string Name { get; }
        public ITreeNode Sibling { get; set; }
        public ITreeNode Child { get; set; }
        public bool IsExpanded
        {
            get => m_expanded;
            // PropertyChanged fires on every set, including one that stores the same value again.
            set { m_expanded = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpanded))); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public override string ToString() => Name;
    }

    class AccountsByName : HashedCollection<string, Account>
    {
        /// <summary>
        /// Each account is keyed by Name, so the later IndexOf calls pass plain names such as
        /// "Eta".
        /// </summary>
        protected override string GetKeyForItem(Account item) => item.Name;
    }

    public static class Program
    {
        /// <summary>
        /// Two statements in one string, led by a SQL comment, for ExecuteScript. Note's composite
        /// PRIMARY KEY (Id, Rev) makes SQLite build the index sqlite_autoindex_Note_1, which
        /// OpenTableOnPrimaryKey uses below.
        /// </summary>
        public const string Schema = "/* accounts and their notes */ CREATE TABLE Account (Id INTEGER PRIMARY KEY, Name TEXT, City TEXT, Revenue INTEGER DEFAULT 0);\n" +
            "CREATE TABLE Note (Id INTEGER, Rev INTEGER, Text TEXT, PRIMARY KEY (Id, Rev));";

        /// <summary>
        /// The table name is concatenated inside brackets rather than bound, and the unboxing cast
        /// needs the scalar back as a boxed long.
        /// </summary>
        static long Count(IDatabase db, string table) => (long)db.ExecuteScalar("SELECT COUNT(*) FROM [" + table + "]");

        /// <summary>
        /// Formats each row as Id Name City Revenue and joins the rows with "; ". After the writer
        /// block this gives 1 Alpha Oslo 300; 2 Beta O'Hare 100; 3 Gamma Oslo 200.
        /// </summary>
        static string Rows(IDatabase db) => string.Join("; ", db.ExecuteQuery("SELECT Id, Name, City, Revenue FROM Account ORDER BY Id")
            .Select(r => r.GetInt64(0) + " " + r.GetString(1) + " " + r.GetValue(2) + " " + r.GetInt64(3)).ToList());

        public static void Main()
        {
            var file = Path.Combine(Path.GetTempPath(), "renvaren-data-example.db");
            // File.Delete does not throw for a missing file, so each run starts from an empty
            // database.
            File.Delete(file);
            var accounts = new BindingList<Account>();
            using (var db = new SqliteDatabase(file))
            {
                db.ExecuteScript(Schema);
                Console.WriteLine("script: tables Account " + db.TableExists("Account") + ", Note " + db.TableExists("Note") + "; Account empty " + db.IsTableEmpty("Account"));

                using (var writer = db.OpenTable("Account", "Id"))
                {
                    // One insert record serves all four accounts, each written by Update; in the
                    // empty table Alpha to Delta get Ids 1 to 4.
                    var rec = writer.CreateInsertRecord();
                    foreach (var a in new[] { new Account("Alpha", "Oslo", 300), new Account("Beta", "Bergen", 100), new Account("Gamma", "Oslo", 200), new Account("Delta", "Oslo", 0) })
                    {
                        rec.SetValue(writer.GetOrdinal("Name"), a.Name);
                        rec.SetValue(writer.GetOrdinal("City"), a.City);
                        if (a.Revenue != 0)
                            rec.SetValue(writer.GetOrdinal("Revenue"), a.Revenue);
                        rec.Update();
                    }
                    var update = writer.CreateUpdateRecord(2L);
                    update.SetValue(writer.GetOrdinal("City"), "O'Hare");
                    update.Update();
                    // Only Ids 1 to 4 exist, so this probes the missing-key path; a null from
                    // CreateUpdateRecord prints as "none".
                    Console.WriteLine("writer: row 9 exists " + writer.RecordExists(9L) + ", update record for 9 " + (writer.CreateUpdateRecord(9L) == null ? "none" : "made"));
                    writer.DeleteRecord(4L);
                }
                Console.WriteLine("after insert/update/delete: " + Rows(db));

                // @p1 binds 150: Alpha (300) and Gamma (200) pass and Beta (100) does not, so the
                // line lists Alpha, Gamma.
                Console.WriteLine("parameters: revenue > @p1 (150): " + string.Join(", ", db.ExecuteQuery("SELECT Name FROM Account WHERE Revenue > @p1 ORDER BY Name", 150).Select(r => r.GetString(0)).ToList()));

                // The inner scope's exception is caught inside the outer scope. The count printed
                // there still sees Epsilon, while the message after the outer scope expects the
                // count back at three.
                db.TransactionScope(() =>
                {
                    db.ExecuteNonQuery("INSERT INTO Account (Name, City) VALUES (@p1, @p2)", "Epsilon", "Oslo");
                    try { db.TransactionScope(() => throw new InvalidOperationException("inner scope failed")); }
                    catch (InvalidOperationException e) { Console.WriteLine("nested transaction: " + e.Message + ", rows inside " + Count(db, "Account")); }
                });
                Console.WriteLine("nested transaction: rows after the outer scope " + Count(db, "Account") + " (all rolled back)");
                using (var t = db.BeginTransaction())
                {
                    db.ExecuteNonQuery("INSERT INTO Account (Name, City, Revenue) VALUES (@p1, @p2, @p3)", "Zeta", "Bergen", 50);
                    t.Commit();
                }
                Console.WriteLine("committed transaction: " + Rows(db));

                var multi = new MultiInsertDataRecord(db, "Note");
                var row = new object[3];
                for (int i = 1; i <= 12; i++)
                {
                    row[0] = 1; row[1] = i; row[2] = "note " + i;
                    multi.AddRow(row);
                }
                multi.Flush();
                // Key values follow the index's column order (Id, Rev): note 1/5 is rewritten and
                // note 1/12 removed, leaving 11 of the 12 notes added.
                using (var notes = db.OpenTableOnPrimaryKey("Note", "sqlite_autoindex_Note_1"))
                {
                    var rec = notes.CreateWriteRecord(1, 5);
                    rec.SetValue(notes.GetOrdinal("Text"), "edited");
                    rec.Update();
                    notes.DeleteRecord(1, 12);
                }
                Console.WriteLine("multi-insert and composite key: " + Count(db, "Note") + " notes, note 5 is '" + db.ExecuteSingleScalar("SELECT Text FROM Note WHERE Id=? AND Rev=?", 1, 5) + "'");
                Console.WriteLine(db.GetDbInfo() + "; " + db.GetTableStats("Note") + "; integrity " + db.GetIntegrityCheckReport());

                // The accounts are copied into the BindingList before the using block disposes the
                // database; the view and the hashed collection below work only on this list.
                foreach (var r in db.ExecuteQuery("SELECT Name, City, Revenue FROM Account ORDER BY Id"))
                    accounts.Add(new Account(r.GetString(0), r.GetString(1), r.GetInt64(2)));
            }

            // Sorted ascending by Revenue and filtered to Oslo, this prints Gamma, Alpha (200,
            // then 300).
            var view = new CollectionView(accounts) { Sort = (a, b) => ((Account)a).Revenue.CompareTo(((Account)b).Revenue) };
            view.Filter = a => ((Account)a).City == "Oslo";
            Console.WriteLine("view, Oslo by revenue: " + string.Join(", ", view.Cast<Account>().Select(a => a.Name)));
            accounts.Add(new Account("Eta", "Oslo", 250));
            accounts[0] = accounts[0] with { City = "Bergen" };
            // Alpha has moved to Bergen and Eta (250) is now in Oslo, so a view that follows the
            // list's changes shows Gamma, Eta.
            Console.WriteLine("view after source add and change: " + string.Join(", ", view.Cast<Account>().Select(a => a.Name)));
            // With the filter removed and names sorted descending, the list Alpha, Beta, Gamma,
            // Zeta, Eta reads Zeta, Gamma, Eta, Beta, Alpha.
            view.ApplySort(TypeDescriptor.GetProperties(typeof(Account))["Name"], ListSortDirection.Descending);
            view.Filter = null;
            Console.WriteLine("view, all by name descending: " + string.Join(", ", view.Cast<Account>().Select(a => a.Name)));

            var oslo = new Node("Oslo", new Node("Gamma", null, new Node("Eta")));
            var root = new Node("Accounts", new Node("Bergen", new Node("Alpha", null, new Node("Beta")), oslo));
            var tree = new TreeModel(root);
            root.IsExpanded = true;
            oslo.IsExpanded = true;
            Console.WriteLine("tree expanded: " + string.Join(" ", tree));
            root.IsExpanded = false;
            Console.WriteLine("tree collapsed: " + string.Join(" ", tree));

            var date = new DateTime(2014, 3, 10, 16, 33, 13, 123, DateTimeKind.Utc);
            Console.WriteLine("convert: " + new string(DataConvert.ToChars(date)) + " -> " + DataConvert.StringToDateTime("2014-03-10 16:33:13.123").ToString("o") + ", week " + date.GetWeekOfYear(3) + ", self-check " + DataConvert.UnitTest());
            var sorted = new List<IEnumerable<string>> { new[] { "a", "c", "e" }, new[] { "b", "c", "d" } };
            Console.WriteLine("combine: " + string.Join(",", Linq.Combine(sorted, StringComparer.Ordinal)) + "; union: " + string.Join(",", new UnionEnumerable<string>(sorted, StringComparer.Ordinal))
                + "; binary search for 4 in 1,3,5: " + new List<int> { 1, 3, 5 }.BinarySearch(x => x.CompareTo(4)));
            var byName = new AccountsByName();
            foreach (var a in accounts)
                byName.Add(a);
            // The collection was filled in list order, so position 0 held Alpha, and
            // IndexOf("Alpha") then looks for a removed key.
            byName.RemoveAt(0);
            Console.WriteLine("hashed: Eta at " + byName.IndexOf("Eta") + ", Alpha at " + byName.IndexOf("Alpha"));
            File.Delete(file);
        }
    }
}
