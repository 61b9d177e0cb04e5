/*
 * Checks the data helpers. CollectionView is tested as a filtered, sorted, live view over a
 * BindingList, and TreeModel as a list of only the nodes under expanded parents. Also covered: the
 * sorted merges of Linq.Combine and UnionEnumerable, a predicate binary search, a keyed
 * HashedCollection, and DataConvert's date text. The view tests change the source and expect the
 * view to follow without any refresh call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataExample;
using Renvaren.Data;
using Xunit;

namespace Renvaren.Tests.Data
{
    public class CollectionTests
    {
        /// <summary>
        /// Lists the view's accounts by name, in view order, so each assertion reads as the
        /// expected sequence.
        /// </summary>
        static string Names(System.Collections.IEnumerable view) => string.Join(",", view.Cast<Account>().Select(a => a.Name));

        [Fact]
        public void ViewFollowsTheSourceThroughItsFilterAndSort()
        {
            var source = new BindingList<Account> { new("A", "Oslo", 3), new("B", "Bergen", 1), new("C", "Oslo", 2) };
            var view = new CollectionView(source) { Sort = (x, y) => ((Account)x).Revenue.CompareTo(((Account)y).Revenue) };
            view.Filter = a => ((Account)a).City == "Oslo";
            // Oslo accounts only, by ascending revenue: C (2), then A (3).
            Assert.Equal("C,A", Names(view));

            source.Add(new Account("D", "Oslo", 0));
            // D has revenue 0, so it sorts first.
            Assert.Equal("D,C,A", Names(view));
            // Replacing an item with a record copy counts as a change: A's revenue drops to 1,
            // below C's 2.
            source[0] = source[0] with { Revenue = 1 };
            Assert.Equal("D,A,C", Names(view));
            // source[2] is C; moving it to Bergen drops it from the filter.
            source[2] = source[2] with { City = "Bergen" };
            Assert.Equal("D,A", Names(view));
            // Descending revenue puts A (1) before D (0).
            view.Sort = (x, y) => ((Account)y).Revenue.CompareTo(((Account)x).Revenue);
            Assert.Equal("A,D", Names(view));
            source.RemoveAt(0);
            Assert.Equal("D", Names(view));
            // source[0] is now B, which the filter excludes, so the view gives -1.
            Assert.Equal(-1, view.IndexOf(source[0]));
        }

        [Fact]
        public void ViewSortsByPropertyFindsAndInsertsThroughTheSource()
        {
            var source = new BindingList<Account> { new("A", "Oslo", 3), new("B", "Bergen", 1) };
            var view = new CollectionView(source);
            var name = TypeDescriptor.GetProperties(typeof(Account))["Name"];
            view.ApplySort(name, ListSortDirection.Descending);
            Assert.Equal("B,A", Names(view));
            // Find returns the view index, and A is second.
            Assert.Equal(1, view.Find(name, "A"));
            view.Insert(0, new Account("C", "Oslo", 0));
            // The new item goes into the source ahead of B, the item at view index 0, so the
            // source becomes A,C,B.
            Assert.Equal("C", source[1].Name);
            Assert.Equal("C,B,A", Names(view));
            view.RemoveSort();
            // Without a sort, the view falls back to source order.
            Assert.Equal("A,C,B", Names(view));
            view.Clear();
            // Clear empties the source, not just the view.
            Assert.Empty(source);
        }

        [Fact]
        public void TreeShowsChildrenOnlyUnderExpandedNodes()
        {
            var inner = new Node("b", new Node("b1"));
            var root = new Node("r", new Node("a", null, inner), new Node("s"));
            var tree = new TreeModel(root);
            Assert.Equal("r s", string.Join(" ", tree));
            root.IsExpanded = true;
            inner.IsExpanded = true;
            Assert.Equal("r a b b1 s", string.Join(" ", tree));
            root.IsExpanded = false;
            // Collapsing the root hides every descendant; expanding it again brings back b1,
            // because b stayed expanded.
            Assert.Equal("r s", string.Join(" ", tree));
            root.IsExpanded = true;
            Assert.Equal("r a b b1 s", string.Join(" ", tree));
        }

        class ByKey : HashedCollection<char, string>
        {
            protected override char GetKeyForItem(string item) => item[0];
        }

        [Fact]
        public void MergesSearchesAndKeyedLookupsKeepTheirOrder()
        {
            var sources = new List<IEnumerable<int>> { new[] { 1, 4, 4, 9 }, new int[0], new[] { 2, 4, 8 } };
            // Merges the sorted sources into one sorted sequence: the repeated 4s appear once, and
            // the empty source adds nothing.
            Assert.Equal(new[] { 1, 2, 4, 8, 9 }, Linq.Combine(sources, Comparer<int>.Default));
            Assert.Equal(new[] { 1, 2, 4, 8, 9 }, new UnionEnumerable<int>(sources, Comparer<int>.Default));
            // 4 is not found; it would go at index 2, which is returned as its complement, ~2.
            Assert.Equal(~2, new List<int> { 1, 3, 5 }.BinarySearch(x => x.CompareTo(4)));
            Assert.Equal(1, new List<int> { 1, 3, 5 }.BinarySearch(x => x.CompareTo(3)));

            // Keyed by each string's first letter.
            var keyed = new ByKey { "a1", "b1", "c1" };
            Assert.Equal(2, keyed.IndexOf('c'));
            keyed.RemoveAt(0);
            keyed.Insert(0, "d1");
            // After a1 is removed and d1 is put in front, the order is d1,b1,c1: a is gone (-1)
            // and d is at 0.
            Assert.Equal(new[] { -1, 1, 2, 0 }, "abcd".Select(keyed.IndexOf));
            // A key that is not present throws ArgumentException rather than giving null.
            Assert.Throws<ArgumentException>(() => keyed['a']);
        }

        [Fact]
        public void DatesConvertToAndFromTheStoredText()
        {
            Assert.True(DataConvert.UnitTest());
            var d = new DateTime(2014, 3, 10, 16, 33, 13, 5);
            // Milliseconds are written as three digits, so 5 ms gives .005.
            Assert.Equal("2014-03-10 16:33:13.005", new string(DataConvert.ToChars(d)));
            // Single-digit months and days are accepted when parsing.
            Assert.Equal(new DateTime(2014, 3, 1), DataConvert.StringToDateTime("2014-3-1"));
            // A UTC value becomes a JavaScript Date constructor with an ISO string ending in Z.
            Assert.Equal("new Date('2014-03-10T16:33:13.005Z')", DateTime.SpecifyKind(d, DateTimeKind.Utc).ToJson());
        }
    }
}
