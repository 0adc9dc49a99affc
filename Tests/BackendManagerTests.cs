using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Finds the BLL managers' members by name and builds Model entities with distinct values, the
    /// references pointing at rows that exist (the first row the referenced manager lists, or one
    /// added through it).
    /// </summary>
    static class Entities
    {
        public static readonly Assembly Bll = typeof(BLL.ProductInfoManager).Assembly;
        public static readonly Assembly Models = typeof(Model.ProductInfo).Assembly;
        static int seq = 7000;
        static readonly Dictionary<Type, int> refIds = new Dictionary<Type, int>();
        static readonly Factory.IFactory factory = Factory.CommonFactory.CreateFactory();

        public static Type Manager(string e) => Bll.GetType("BLL." + e + "Manager");
        public static Type Entity(string e) => Models.GetType("Model." + e);

        public static MethodInfo Find(string e, string name, params Type[] args) =>
            Manager(e)?.GetMethod(name, BindingFlags.Public | BindingFlags.Static, null, args, null);

        public static object Call(MethodInfo m, params object[] args)
        {
            try { return m.Invoke(null, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>Calls e's manager member by name with arguments of the given values' types.</summary>
        public static object Call(string e, string name, params object[] args)
        {
            var m = Find(e, name, args.Select(a => a.GetType()).ToArray());
            if (m == null) throw new MissingMethodException(e + "Manager", name);
            return Call(m, args);
        }

        public static List<object> List(object list) => ((IEnumerable)list).Cast<object>().ToList();
        public static int IdOf(object x) => x is int i ? i : (int)x.GetType().GetProperty("Id").GetValue(x);
        public static List<int> Ids(object list) => List(list).Select(IdOf).ToList();
        public static bool IsRef(Type t) => t.IsClass && t != typeof(string);

        public static IEnumerable<PropertyInfo> Props(Type t) =>
            t.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);

        /// <summary>A value of type t, distinct from every other one made (a bool is true, or false when changed; a text named *Time holds a time).</summary>
        public static object Value(Type t, string name, bool changed = false)
        {
            int n = ++seq;
            if (t == typeof(int)) return n;
            if (t == typeof(long)) return (long)n;
            var time = new DateTime(2021, 3, 1, 8, 0, 0).AddMinutes(n);
            if (t == typeof(string)) return name.EndsWith("Time") ? time.ToString("yyyy-MM-dd HH:mm:ss") : name.Substring(0, Math.Min(3, name.Length)) + n;
            if (t == typeof(DateTime)) return time;
            if (t == typeof(bool)) return !changed;
            if (t == typeof(decimal)) return n + 0.5m;
            if (t == typeof(double)) return n + 0.25;
            throw new NotSupportedException(t.FullName);
        }

        /// <summary>
        /// A new entity: every scalar set to a distinct value (Id too, for the tables whose Add takes
        /// the caller's key; the others set it from the new row), every reference to an existing row.
        /// </summary>
        public static object Make(Type t, int depth = 0)
        {
            var x = Activator.CreateInstance(t);
            foreach (var p in Props(t))
                p.SetValue(x, IsRef(p.PropertyType) ? Ref(p.PropertyType, depth) : Value(p.PropertyType, p.Name));
            return x;
        }

        /// <summary>Sets every scalar but Id to a new value.</summary>
        public static void Change(object x)
        {
            foreach (var p in Props(x.GetType()).Where(p => p.Name != "Id" && !IsRef(p.PropertyType)))
                p.SetValue(x, Value(p.PropertyType, p.Name, true));
        }

        /// <summary>
        /// An instance of r holding only the Id of an existing row: the first one its manager lists,
        /// or else one added by its manager (or, where there is no manager or it has no Add, by
        /// the data-access service the factory makes for r).
        /// </summary>
        public static object Ref(Type r, int depth = 0)
        {
            if (!refIds.TryGetValue(r, out int id))
            {
                id = 1;
                try
                {
                    var svc = typeof(Factory.IFactory).GetMethod("Create" + r.Name + "Service")?.Invoke(factory, null);
                    object Run(MethodInfo s, MethodInfo m, params object[] a) => s != null ? Call(s, a) : m == null ? null : m.Invoke(svc, a);
                    var all = Run(Find(r.Name, "Get" + r.Name + "s"), svc?.GetType().GetMethod("Get" + r.Name + "s", Type.EmptyTypes));
                    var first = all == null ? null : List(all).FirstOrDefault();
                    var add = Find(r.Name, "Add" + r.Name, r);
                    var svcAdd = svc?.GetType().GetMethod("Add" + r.Name, new[] { r });
                    if (first != null) id = IdOf(first);
                    else if ((add != null || svcAdd != null) && depth < 4) id = IdOf(Run(add, svcAdd, Make(r, depth + 1)));
                }
                catch (Exception) { } // the referenced manager's own case reports its fault
                refIds[r] = id;
            }
            var o = Activator.CreateInstance(r);
            r.GetProperty("Id").SetValue(o, id);
            return o;
        }

        /// <summary>The properties whose values differ: scalars by value, references by Id.</summary>
        public static IEnumerable<string> Differences(object expected, object actual)
        {
            if (actual == null) { yield return "no row"; yield break; }
            foreach (var p in Props(expected.GetType()))
            {
                object a = p.GetValue(expected), b = p.GetValue(actual);
                if (IsRef(p.PropertyType))
                {
                    if (b == null) yield return p.Name + ": null, expected Id " + IdOf(a);
                    else if (IdOf(a) != IdOf(b)) yield return p.Name + ".Id: " + IdOf(b) + ", expected " + IdOf(a);
                }
                else if (!Equals(a, b)) yield return p.Name + ": " + b + ", expected " + a;
            }
        }

        public static string Describe(Exception ex) => ex.GetType().Name + ": " + ex.Message.Split('\n')[0];
    }

    public class BackendManagerTests
    {
        /// <summary>
        /// No page calls the ByPages members; the managers that say so count pages from 0, and six
        /// DAL methods document a first page of 1 ("至少是1", "从第 1 页开始", ...).
        /// </summary>
        static int FirstPage(string e) =>
            new[] { "Blog_Message_ReplyInfo", "BxgsBranchInfo", "ChangeAddressInfo", "Midalio_FixtureNeedInfo", "Midalio_Information", "Talvanex_ManageInfo" }.Contains(e) ? 1 : 0;

        public static IEnumerable<object[]> Managers() =>
            Entities.Bll.GetTypes()
                .Where(t => t.IsPublic && t.Name.EndsWith("Manager"))
                .Select(t => t.Name.Substring(0, t.Name.Length - "Manager".Length))
                .Where(e => Entities.Entity(e) != null)
                .OrderBy(e => e, StringComparer.Ordinal)
                .Select(e => new object[] { e });

        /// <summary>
        /// For manager eManager and entity e, as the pages call it: Add, GetById, each GetBy owner,
        /// Gets, ByPages, BySorted and BySortedAndOrder on Id, Update and DeleteById. A member the
        /// manager lacks is skipped; without Add, the first listed row (one the data-access service adds
        /// when there is none) is read and left as it is.
        /// </summary>
        [Theory, MemberData(nameof(Managers))]
        public void AddReadListPageSortUpdateDelete(string e)
        {
            var faults = new List<string>();
            Run(e, faults);
            Assert.True(faults.Count == 0, e + ":\n  " + string.Join("\n  ", faults));
        }

        static void Run(string e, List<string> faults)
        {
            Type t = Entities.Entity(e), intT = typeof(int);
            void Expect(bool ok, string what) { if (!ok) faults.Add(what); }
            bool Step(string what, Action a)
            {
                try { a(); return true; }
                catch (Exception ex) { faults.Add(what + ": " + Entities.Describe(ex)); return false; }
            }
            MethodInfo M(string name, params Type[] args) => Entities.Find(e, name, args);

            var add = M("Add" + e, t);
            var byId = M("Get" + e + "ById", intT);
            var all = M("Get" + e + "s");
            object x = null, y = null;
            int id = 0, id2 = 0;
            if (add != null)
            {
                x = Entities.Make(t);
                y = Entities.Make(t);
                if (!Step("Add" + e, () => { id = Entities.IdOf(Entities.Call(add, x)); id2 = Entities.IdOf(Entities.Call(add, y)); }))
                    return;
                if (id <= 0 || id2 <= 0 || id == id2) { faults.Add("Add" + e + " gave ids " + id + ", " + id2); return; }
                Entities.Props(t).First(p => p.Name == "Id").SetValue(x, id);
            }
            else if (all != null)
            {
                Entities.Ref(t); // a row to read, added through the data-access service when there is none
                if (!Step("Get" + e + "s", () => x = Entities.List(Entities.Call(all)).FirstOrDefault()) || x == null)
                    return;
                id = Entities.IdOf(x);
            }
            else return;

            if (byId != null)
                Step("Get" + e + "ById", () =>
                {
                    var d = Entities.Differences(x, Entities.Call(byId, id)).ToList();
                    Expect(d.Count == 0, "Get" + e + "ById(" + id + ") after Add: " + string.Join("; ", d));
                });

            foreach (var owners in Entities.Props(t).Where(p => Entities.IsRef(p.PropertyType)).GroupBy(p => p.PropertyType))
            {
                var m = M("Get" + e + "By" + owners.Key.Name, intT);
                if (m == null) continue;
                var owner = owners.FirstOrDefault(p => p.Name.Equals(m.GetParameters()[0].Name, StringComparison.OrdinalIgnoreCase)) ?? owners.First();
                int ownerId = Entities.IdOf(owner.GetValue(x));
                Step(m.Name, () => Expect(Entities.Ids(Entities.Call(m, ownerId)).Contains(id), m.Name + "(" + ownerId + ") lacks row " + id));
            }

            if (all != null)
                Step("Get" + e + "s", () => Expect(Entities.Ids(Entities.Call(all)).Contains(id), "Get" + e + "s lacks row " + id));

            var pages = M("Get" + e + "ByPages", intT, intT, intT.MakeByRefType());
            if (pages != null)
                Step("Get" + e + "ByPages", () =>
                {
                    int first = FirstPage(e);
                    var args = new object[] { first, 100000, 0 };
                    var page = Entities.Ids(Entities.Call(pages, args));
                    int count = (int)args[2];
                    Expect(page.Contains(id), "Get" + e + "ByPages(" + first + ", 100000) lacks row " + id);
                    Expect(count >= 1 && count >= page.Count, "Get" + e + "ByPages gave @count " + count + " for " + page.Count + " rows");
                    if (page.Count < 2) return;
                    var second = Entities.Ids(Entities.Call(pages, first + 1, 1, 0));
                    Expect(second.Count == 1 && second[0] == page[1], "Get" + e + "ByPages(" + (first + 1) + ", 1) gave [" + string.Join(",", second) + "], not the 2nd row " + page[1]);
                });

            var fields = Entities.Models.GetType("Model." + e + "Fields");
            var idField = fields == null ? null : Enum.GetNames(fields).FirstOrDefault(n => n.Equals("Id", StringComparison.OrdinalIgnoreCase));
            if (idField != null)
            {
                object f = Enum.Parse(fields, idField);
                void Sorted(string name, object list, bool desc)
                {
                    var ids = Entities.Ids(list);
                    var want = desc ? ids.OrderByDescending(i => i) : ids.OrderBy(i => i);
                    Expect(ids.Contains(id) && ids.SequenceEqual(want), name + " by Id " + (desc ? "Desc" : "Asc") + " gave [" + string.Join(",", ids.Take(20)) + "]");
                }
                var sorted = M("Get" + e + "BySorted", fields);
                if (sorted != null) Step(sorted.Name, () => Sorted(sorted.Name, Entities.Call(sorted, f), false));
                var ordered = M("Get" + e + "BySortedAndOrder", fields, typeof(Model.SortOrderEnum));
                if (ordered != null)
                    foreach (var o in new[] { Model.SortOrderEnum.Asc, Model.SortOrderEnum.Desc })
                        Step(ordered.Name + " " + o, () => Sorted(ordered.Name, Entities.Call(ordered, f, o), o == Model.SortOrderEnum.Desc));
            }

            var update = M("Update" + e, t);
            if (update != null && add != null)
                Step("Update" + e, () =>
                {
                    Entities.Change(x);
                    int rows = (int)Entities.Call(update, x);
                    Expect(rows == 1, "Update" + e + " returned " + rows);
                    if (byId != null)
                    {
                        var d = Entities.Differences(x, Entities.Call(byId, id)).ToList();
                        Expect(d.Count == 0, "Get" + e + "ById(" + id + ") after Update: " + string.Join("; ", d));
                    }
                });

            var delete = M("Delete" + e + "ById", intT);
            if (delete != null && add != null)
                Step("Delete" + e + "ById", () =>
                {
                    int rows = (int)Entities.Call(delete, id);
                    Expect(rows == 1, "Delete" + e + "ById returned " + rows);
                    if (byId != null) Expect(Entities.Call(byId, id) == null, "Get" + e + "ById(" + id + ") still finds the deleted row");
                    Entities.Call(delete, id2);
                });
        }
    }
}
