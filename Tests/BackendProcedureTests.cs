/*
 * Checks the BLL query members against rows the test adds itself, finding each member by name
 * through reflection. A test resolves the member and its entity type with Member, works out from
 * the member's name or parameter which reference the member filters on with Owner, makes a new
 * owner row with Fresh, and adds rows under it (plus one under the default owner) with New. It
 * then calls the member through Entities, compares the returned ids with the ones it added, and
 * lets AssertCarriesStoredValues reload each returned row by id to compare the values it carries.
 * Added rows stay in the store; only the site-wide top-list test deletes its rows afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The procedures of their own (top-N lists, reduced "NotAll" lists, searches, ranges, flags),
    /// each through the BLL member that calls it, on rows added for the test under an owner row
    /// (province, city, type, ...) added for it too, so no other row can fall under that owner.
    /// </summary>
    public class BackendProcedureTests
    {
        /// <summary>
        /// Among all public static methods of BLL types whose names end in "Manager", sorting by
        /// parameter count before First picks the overload with the most parameters. The entity
        /// type comes from the declaring type's name minus "Manager": CfjgUserInfoManager gives the
        /// type named CfjgUserInfo. First throws when no member has the name.
        /// </summary>
        static MethodInfo Member(string name, out Type entity)
        {
            var m = Entities.Bll.GetTypes().Where(t => t.Name.EndsWith("Manager"))
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .OrderByDescending(x => x.GetParameters().Length).First(x => x.Name == name);
            entity = Entities.Entity(m.DeclaringType.Name.Substring(0, m.DeclaringType.Name.Length - "Manager".Length));
            return m;
        }

        /// <summary>
        /// An exact, case-insensitive name match wins; otherwise the first property whose name ends
        /// with param is taken. For example, a parameter "province" matches a property Province
        /// directly. The result is null when neither lookup matches, and callers test for that.
        /// </summary>
        static PropertyInfo Prop(Type t, string param) =>
            t.GetProperty(param, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
            ?? Entities.Props(t).FirstOrDefault(p => p.Name.EndsWith(param, StringComparison.OrdinalIgnoreCase));

        /// <summary>Adds x through its manager and gives its id.</summary>
        static int Add(object x)
        {
            // Calls the manager's "Add" + type-name member that takes this type, and reads the new
            // id from what it returns.
            int id = Entities.IdOf(Entities.Call(Entities.Find(x.GetType().Name, "Add" + x.GetType().Name, x.GetType()), x));
            // Writes the id back so that IdOf(x), RefTo and later lookups by id refer to the
            // stored row.
            x.GetType().GetProperty("Id").SetValue(x, id);
            return id;
        }

        /// <summary>A new row of type t, added, with changes made to it first.</summary>
        static object New(Type t, Action<object> change = null)
        {
            // The change runs before Add, so the values it sets are the ones that get stored.
            var x = Entities.Make(t);
            change?.Invoke(x);
            Add(x);
            return x;
        }

        /// <summary>A new row of type r, other than the one new rows refer to by default.</summary>
        static int Fresh(Type r)
        {
            // Entities.Ref(r) runs before the new row is added, and the id returned is that new
            // row's. Owner filters can therefore tell rows put under it from rows New makes with
            // their default references.
            Entities.Ref(r);
            return Entities.IdOf(New(r));
        }

        /// <summary>
        /// Builds a bare instance of r that carries only its Id. The owner setters use it as a
        /// reference value, so the Add member must store the referenced id and nothing else from
        /// it.
        /// </summary>
        static object RefTo(Type r, int id) { var o = Activator.CreateInstance(r); r.GetProperty("Id").SetValue(o, id); return o; }

        /// <summary>
        /// The owner that parameter param names: a reference of x's (param "province" is x.Province),
        /// or one of a referenced row's (a hire car's province is its company's Province).
        /// Gives the owner's type and a setter putting x under an owner id.
        /// </summary>
        static (Type type, Action<object, int> put) Owner(Type t, MethodInfo m, ParameterInfo param)
        {
            // When the member name mentions ProvinceInfo, CityInfo or AreaInfo, the first of these
            // decides the owner; otherwise the parameter name does.
            // GetUsedCarInfoTop10ByReplyTimeAndCityInfo gives "City" whatever its parameter is
            // called.
            var region = System.Text.RegularExpressions.Regex.Match(m.Name, "(Province|City|Area)Info");
            return Owner(t, region.Success ? region.Groups[1].Value : param.Name);
        }

        static (Type type, Action<object, int> put) Owner(Type t, string param)
        {
            // First case: t itself has a reference property for param, and the setter points it at
            // a bare owner of that id.
            var p = Prop(t, param);
            if (p != null && Entities.IsRef(p.PropertyType))
                return (p.PropertyType, (x, id) => p.SetValue(x, RefTo(p.PropertyType, id)));
            // Second case: one of t's references has the owner reference. Each put then adds a new
            // intermediate row that points at the owner and hangs x on it, so every row under an
            // owner gets its own intermediate row.
            foreach (var q in Entities.Props(t).Where(q => Entities.IsRef(q.PropertyType)))
            {
                var inner = Prop(q.PropertyType, param);
                if (inner != null && Entities.IsRef(inner.PropertyType))
                    return (inner.PropertyType, (x, id) => q.SetValue(x, New(q.PropertyType, y => inner.SetValue(y, RefTo(inner.PropertyType, id)))));
            }
            // A null type means no owner was found; the callers that allow it then add and query
            // rows without one.
            return (null, null);
        }

        /// <summary>
        /// Loads the stored row through the manager's Get{Type}ById member, which serves as the
        /// reference for comparisons.
        /// </summary>
        static object Full(Type t, int id) => Entities.Call(t.Name, "Get" + t.Name + "ById", id);

        /// <summary>The values a reduced row carries (those not left at their defaults) must be the stored ones.</summary>
        static void AssertCarriesStoredValues(string member, IEnumerable<object> rows, Type t)
        {
            foreach (var r in rows)
            {
                var full = Full(t, Entities.IdOf(r));
                // A property counts only if the reduced row sets it. Nulls and value-type defaults
                // are skipped: Money = 0 is ignored, while Money = 5 must equal the stored 5.
                // References are compared by id alone, and a carried reference that is missing
                // from the stored row counts as wrong.
                var wrong = Entities.Props(t).Where(p =>
                {
                    object a = p.GetValue(r), b = p.GetValue(full);
                    if (a == null || (p.PropertyType.IsValueType && Equals(a, Activator.CreateInstance(p.PropertyType)))) return false;
                    return Entities.IsRef(p.PropertyType) ? b == null || Entities.IdOf(a) != Entities.IdOf(b) : !Equals(a, b);
                }).Select(p => p.Name + "=" + p.GetValue(r)).ToList();
                // The message lists each mismatching property with the value the reduced row
                // carried.
                Assert.True(wrong.Count == 0, member + ": row " + Entities.IdOf(r) + " carries " + string.Join(", ", wrong));
            }
        }

        /// <summary>
        /// Each case gives the member name, the N in its name, and the property by which the result
        /// must be newest first, or null when order is not checked.
        /// </summary>
        public static IEnumerable<object[]> TopLists() => new[]
        {
            new object[] { "GetAddPersonInfoTop7ByProvinceInfo", 7, null },
            new object[] { "GetAddPersonInfoNewTop7ByProvinceInfo", 7, "ReplyTime" },
            new object[] { "GetAddPersonInfoNewTop7ByCityInfo", 7, "ReplyTime" },
            new object[] { "GetBeltefenUserInfoTop10ByProvinceInfo", 10, null },
            new object[] { "GetBeltefenUserInfoTop10ByCityInfo", 10, null },
            new object[] { "GetCfjgUserInfoTop10ByProvinceInfo", 10, null },
            new object[] { "GetCfjgUserInfoTop10ByCityInfo", 10, null },
            new object[] { "GetDorlarel_ResumeInfoTop7ByProvinceInfo", 7, null },
            new object[] { "GetDorlarel_TrainInfoTop7ByType", 7, null },
            new object[] { "GetPjypsUserInfoTop20ByProvinceInfo", 20, null },
            new object[] { "GetPjypsUserInfoTop20ByCityInfo", 20, null },
            new object[] { "GetSchoolBranchInfoTop10ByProvinceInfo", 10, null },
            new object[] { "GetSchoolBranchInfoTop10ByCityInfo", 10, null },
            new object[] { "GetSelrolioUserInfoTop10ByProvinceInfo", 10, null },
            new object[] { "GetSelrolioUserInfoTop10ByCityInfo", 10, null },
            new object[] { "GetTalvanexUserInfoTop12ByProvinceInfo", 12, null },
            new object[] { "GetTalvanexUserInfoTop12ByCityInfo", 12, null },
            new object[] { "GetTalvanexUserInfoTop10ByProvinceInfo", 10, null },
            new object[] { "GetTalvanexUserInfoTop10ByCityInfo", 10, null },
            new object[] { "GetTalvanex_PublicizeInfoTop8ByProvinceInfo", 8, null },
            new object[] { "GetTalvanex_PublicizeInfoTop8ByCityInfo", 8, null },
            new object[] { "GetUsedCarInfoTop10ByReplyTimeAndProvinceInfo", 10, "ReplyTime" },
            new object[] { "GetUsedCarInfoTop10ByReplyTimeAndCityInfo", 10, "ReplyTime" },
            new object[] { "GetZalvetroUserInfoTop10ByProvinceInfoNotAll", 10, null },
            new object[] { "GetZalvetroUserInfoTop10ByCityInfoNotAll", 10, null },
        };

        /// <summary>
        /// TopN by an owner: of N+1 rows under the owner it gives N, only rows of that owner, the
        /// newest first where the name says so, with their stored values.
        /// </summary>
        [Theory, MemberData(nameof(TopLists))]
        public void TopListGivesNRowsOfItsOwner(string member, int n, string newestBy)
        {
            var m = Member(member, out Type t);
            // The owner is taken from the first parameter, or from the member name when it
            // mentions a region.
            var owner = Owner(t, m, m.GetParameters()[0]);
            int ownerId = Fresh(owner.type);
            // N+1 rows under the owner, so the member must drop one: for Top7, eight rows are
            // added and seven are expected.
            var mine = Enumerable.Range(0, n + 1).Select(_ => New(t, x => owner.put(x, ownerId))).ToList();
            // Because this row sits under the default owner, it appearing in the result would push
            // the count or the subset check off.
            New(t); // under another owner

            var rows = Entities.List(Entities.Call(m, ownerId));
            var ids = rows.Select(Entities.IdOf).ToList();
            Assert.Equal(n, ids.Count);
            // Assert.Subset takes the superset first, so every returned id must be one of the rows
            // added under the owner.
            Assert.Subset(new HashSet<int>(mine.Select(Entities.IdOf)), new HashSet<int>(ids));
            if (newestBy != null)
                Assert.Equal(mine.OrderByDescending(x => t.GetProperty(newestBy).GetValue(x)).Take(n).Select(Entities.IdOf), ids);
            AssertCarriesStoredValues(member, rows, t);
        }

        public static IEnumerable<object[]> ReducedLists() => new[]
        {
            "GetBeltefenUserInfosByProvinceInfoNotAll", "GetBeltefenUserInfosByCityInfoNotAll",
            "GetCfjgUserInfoByProvinceInfoNotAll", "GetCfjgUserInfoByCityInfoNotAll", "GetCfjgUserInfoByAreaInfoNotAll", "GetCfjgUserInfosNotAll",
            "GetFsUserInfoByProvinceInfoNotAll", "GetFsUserInfoByCityInfoNotAll", "GetFsUserInfoByCarBrandInfoNotAll", "GetFsUserInfoByAreaInfoNotAll", "GetFsUserInfosNotAll",
            "GetPjypsUserInfoByProvinceInfoNotAll", "GetPjypsUserInfoByCityInfoNotAll", "GetPjypsUserInfosNotAll",
            "GetProductInfoByTypeInfoNotAll", "GetProductInfoByBigTypeInfoNotAll", "GetProductInfoBySmallTypeInfoNotAll", "GetProductInfoByPjypsUserInfoNotAll", "GetProductInfosNotAll",
            "GetSelrolio_HireCarInfoByProvinceInfoNotAll", "GetSelrolio_HireCarInfoByCityInfoNotAll",
            "GetSys_Hot_ProductInfoBySys_Product_TypeInfoNotAll", "GetSys_Hot_ProductInfoBySys_Product_SmallTypeInfoNotAll",
            "GetUsedCarBranchInfoByProvinceInfoNotAll", "GetUsedCarBranchInfoByCityInfoNotAll",
            "GetZalvetro_NewCarInfoByCarBrandInfo", "GetZalvetro_NewCarInfoByCarSeriesInfo", "GetZalvetro_NewCarInfos",
            "GetJyzx_SuccorInfoAll",
        }.Select(s => new object[] { s });

        /// <summary>
        /// The reduced lists ("NotAll", "All", the ExceptPara overloads taking a type): the same rows
        /// as the full list (all rows, or exactly the owner's), each with its stored values.
        /// </summary>
        [Theory, MemberData(nameof(ReducedLists))]
        public void ReducedListGivesTheRowsOfTheFullList(string member)
        {
            var m = Member(member, out Type t);
            var ps = m.GetParameters();
            // There is no owner when the member takes no parameters, or when its first parameter
            // is named "type" and the entity has no Type property. Operator precedence groups the
            // && before the ||.
            var owner = ps.Length == 0 || ps[0].Name == "type" && t.GetProperty("Type") == null ? default : Owner(t, m, ps[0]);
            int ownerId = owner.type == null ? 0 : Fresh(owner.type);
            // Without an owner, put is null and the two rows keep their default references.
            var mine = Enumerable.Range(0, 2).Select(_ => New(t, x => owner.put?.Invoke(x, ownerId))).ToList();
            New(t); // under another owner

            // The first argument is the owner id when there is an owner; every other argument is
            // 1, boxed as int.
            var args = ps.Select((p, i) => (object)(i == 0 && owner.type != null ? ownerId : 1)).ToArray();
            var rows = Entities.List(Entities.Call(m, args));
            var ids = rows.Select(Entities.IdOf).OrderBy(i => i).ToList();
            // With an owner the result must be exactly the two added rows. Without one it must
            // hold the same ids as the full Get{Type}s list, both sorted.
            if (owner.type != null)
                Assert.Equal(mine.Select(Entities.IdOf).OrderBy(i => i), ids);
            else
                Assert.Equal(Entities.Ids(Entities.Call(t.Name, "Get" + t.Name + "s")).OrderBy(i => i), ids);
            AssertCarriesStoredValues(member, rows, t);
        }

        public static IEnumerable<object[]> Searches() => new[]
        {
            "GetAddPersonInfoByJobAndProvince", "GetAddPersonInfoByJobAndCity",
            "GetDorlarel_ResumeInfoByWantJobAndProvince", "GetDorlarel_ResumeInfoByWantJobAndCity",
            "GetJyzx_SuccorInfoByProvinceInfoAndBranchName", "GetJyzx_SuccorInfoByCityInfoAndBranchName", "GetJyzx_SuccorInfoByAreaInfoAndBranchName", "GetJyzx_SuccorInfoByBranchName",
            "GetSchoolBranchInfoBySchoolNameAndProvince", "GetSchoolBranchInfoBySchoolNameAndCity",
            "GetBeltefen_ClassSetByClassName", "GetProductInfoByProductName", "GetZalvetro_NewCarInfoByShape",
            "GetUsedCarInfoByProvinceInfoAndShapeNotAll", "GetUsedCarInfoByCityInfoAndShapeNotAll",
        }.Select(s => new object[] { s });

        /// <summary>A search by text (and owner) finds the row with that text under that owner, not another text's nor another owner's.</summary>
        [Theory, MemberData(nameof(Searches))]
        public void SearchFindsTheTextUnderItsOwner(string member)
        {
            var m = Member(member, out Type t);
            var ps = m.GetParameters();
            // The first string parameter carries the search text, and Prop maps its name to the
            // property that is written.
            var textParam = ps.First(p => p.ParameterType == typeof(string));
            var text = Prop(t, textParam.Name);
            // The first int parameter, when there is one, names the owner.
            var ownerParam = ps.FirstOrDefault(p => p.ParameterType == typeof(int));
            var owner = ownerParam == null ? default : Owner(t, m, ownerParam);
            int ownerId = owner.type == null ? 0 : Fresh(owner.type);
            // An 8-character hex suffix from a new GUID, so no row from an earlier run holds this
            // word.
            string word = "Srch" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Three rows: hit has the word and the owner, otherText has the owner only, and
            // otherOwner has the word under the default owner.
            var hit = New(t, x => { text.SetValue(x, word); owner.put?.Invoke(x, ownerId); });
            var otherText = New(t, x => owner.put?.Invoke(x, ownerId));
            var otherOwner = New(t, x => text.SetValue(x, word));

            // Each parameter other than the text gets ownerId, which is 0 when the member has no
            // owner.
            var ids = Entities.Ids(Entities.Call(m, ps.Select(p => p == textParam ? (object)word : ownerId).ToArray()));
            Assert.Contains(Entities.IdOf(hit), ids);
            Assert.DoesNotContain(Entities.IdOf(otherText), ids);
            // Without an owner, otherOwner also holds the word, so its exclusion is checked only
            // when there is an owner.
            if (owner.type != null) Assert.DoesNotContain(Entities.IdOf(otherOwner), ids);
        }

        /// <summary>A price range (and owner) keeps the rows priced between its bounds and drops those below and above.</summary>
        [Theory]
        [InlineData("GetUsedCarInfoByProvinceInfoAndMoneyNotAll")]
        [InlineData("GetUsedCarInfoByCityInfoAndMoneyNotAll")]
        [InlineData("GetZalvetro_NewCarInfoByMoney")]
        public void PriceRangeKeepsRowsBetweenItsBounds(string member)
        {
            var m = Member(member, out Type t);
            // Single throws unless the entity has exactly one decimal property, which is taken as
            // the price.
            var price = Entities.Props(t).Single(p => p.PropertyType == typeof(decimal));
            var ownerParam = m.GetParameters().FirstOrDefault(p => p.ParameterType == typeof(int));
            var owner = ownerParam == null ? default : Owner(t, m, ownerParam);
            int ownerId = owner.type == null ? 0 : Fresh(owner.type);
            object Priced(decimal d) => New(t, x => { price.SetValue(x, d); owner.put?.Invoke(x, ownerId); });
            // With bounds 9000100 and 9000150: 9000050.5 lies below the lower bound, 9000100.5
            // lies between the two, and 9000200.5 lies above the upper one.
            var below = Priced(9000050.5m);
            var inside = Priced(9000100.5m);
            var above = Priced(9000200.5m);

            // int parameters get the owner id, parameters whose names start with "min" get the
            // lower bound, and every other one gets the upper bound.
            var rows = Entities.List(Entities.Call(m, m.GetParameters().Select(p => p.ParameterType == typeof(int) ? ownerId
                : p.Name.StartsWith("min") ? 9000100m : (object)9000150m).ToArray()));
            var ids = rows.Select(Entities.IdOf).ToList();
            Assert.Contains(Entities.IdOf(inside), ids);
            Assert.DoesNotContain(Entities.IdOf(below), ids);
            Assert.DoesNotContain(Entities.IdOf(above), ids);
            AssertCarriesStoredValues(member, rows, t);
        }

        /// <summary>Audited branches of an owner by isAuditing: true gives the audited ones only, false the others only.</summary>
        [Theory]
        [InlineData("GetCfjgUserInfoByProvinceInfoIsAuditing")]
        [InlineData("GetCfjgUserInfoByCityInfoIsAuditing")]
        [InlineData("GetCfjgUserInfoByAreaInfoIsAuditing")]
        public void AuditingFilterSplitsTheOwnersRows(string member)
        {
            var m = Member(member, out Type t);
            var owner = Owner(t, m, m.GetParameters()[0]);
            int ownerId = Fresh(owner.type);
            // The audited row keeps the IsAuditing value that Entities.Make gives it, which the
            // true query must count as audited.
            var audited = New(t, x => owner.put(x, ownerId));
            var pending = New(t, x => { owner.put(x, ownerId); ((Model.CfjgUserInfo)x).IsAuditing = false; });
            // The owner is new, so each flag value must return exactly one row: true the audited
            // row, false the pending one.
            Assert.Equal(new[] { Entities.IdOf(audited) }, Entities.Ids(Entities.Call(m, ownerId, true)));
            Assert.Equal(new[] { Entities.IdOf(pending) }, Entities.Ids(Entities.Call(m, ownerId, false)));
        }

        /// <summary>Hot products: by the hot flag, the new flag, the auditing flag, and neither hot nor new.</summary>
        [Fact]
        public void HotProductFlagsSelectTheirRows()
        {
            Model.Sys_Hot_ProductInfo Product(bool hot, bool fresh, bool audited) =>
                (Model.Sys_Hot_ProductInfo)New(typeof(Model.Sys_Hot_ProductInfo), x =>
                {
                    var p = (Model.Sys_Hot_ProductInfo)x;
                    p.IsHot = hot; p.IsNew = fresh; p.IsAuditing = audited;
                });
            // Each product differs from plain in one flag, and pending differs from it only by not
            // being audited.
            int hot = Product(true, false, true).Id, fresh = Product(false, true, true).Id;
            int plain = Product(false, false, true).Id, pending = Product(false, false, false).Id;

            // These lists are site-wide and can hold earlier rows, so only membership is checked,
            // never the count.
            var byHot = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoByIsHot().Select(p => p.Id).ToList();
            Assert.Contains(hot, byHot);
            Assert.DoesNotContain(fresh, byHot);
            Assert.DoesNotContain(plain, byHot);
            var byNew = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoByIsNew().Select(p => p.Id).ToList();
            Assert.Contains(fresh, byNew);
            Assert.DoesNotContain(hot, byNew);
            Assert.DoesNotContain(plain, byNew);
            var neither = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoWhereNotHotAndNew().Select(p => p.Id).ToList();
            Assert.Contains(plain, neither);
            Assert.DoesNotContain(hot, neither);
            Assert.DoesNotContain(fresh, neither);
            var byAuditing = BLL.Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoByIsAuditing(false).Select(p => p.Id).ToList();
            Assert.Contains(pending, byAuditing);
            Assert.DoesNotContain(plain, byAuditing);
        }

        /// <summary>Site-wide top lists: the N rows with the highest value, highest first.</summary>
        [Theory]
        [InlineData("GetTop10ProductInfo", 10, "Click")]
        [InlineData("GetZalvetro_NewCarInfoTop10ByClick", 10, "Click")]
        [InlineData("GetZalvetro_NewCarInfoTop10ByReplyTime", 10, "ReplyTime")]
        [InlineData("GetSys_DorlarelNoticeInfoTop7ByApplyTime", 7, "ApplyTime")]
        public void TopListGivesTheHighestFirst(string member, int n, string by)
        {
            var m = Member(member, out Type t);
            var p = t.GetProperty(by);
            // Values are (i * 7) % (N+1) steps above a high base, which for N = 10 gives 7, 3, 10,
            // 6, 2, 9, 5, 1, 8, 4, 0. Seven and N+1 share no factor here, so the values are
            // distinct and out of insertion order. The far-future base puts them above other rows;
            // string properties get the date as formatted text.
            var mine = Enumerable.Range(1, n + 1).Select(i => New(t, x => p.SetValue(x,
                p.PropertyType == typeof(int) ? 900000000 + i * 7 % (n + 1)
                : p.PropertyType == typeof(DateTime) ? new DateTime(2090, 1, 1).AddDays(i * 7 % (n + 1))
                : (object)new DateTime(2090, 1, 1).AddDays(i * 7 % (n + 1)).ToString("yyyy-MM-dd HH:mm:ss")))).ToList();
            var rows = Entities.List(Entities.Call(m));
            // The whole result must equal the added rows' top N in order, which holds only if they
            // outrank every stored row.
            Assert.Equal(mine.OrderByDescending(x => p.GetValue(x)).Take(n).Select(Entities.IdOf), rows.Select(Entities.IdOf));
            AssertCarriesStoredValues(member, rows, t);
            // the site's pages list the top rows too: leave them the rows of their own
            foreach (var x in mine) Entities.Call(t.Name, "Delete" + t.Name + "ById", Entities.IdOf(x));
        }

        /// <summary>Class sets 1 to 5 and 6 to 10: the first ten rows by id, split in two.</summary>
        [Fact]
        public void ClassSetTopListsSplitTheFirstTen()
        {
            // Adding eleven rows ensures that at least ten class sets exist.
            for (int i = 0; i < 11; i++) New(typeof(Model.Beltefen_ClassSet));
            // The first ten ids overall, which may include rows from earlier tests.
            var firstTen = BLL.Beltefen_ClassSetManager.GetBeltefen_ClassSets().Select(c => c.Id).OrderBy(i => i).Take(10).ToList();
            Assert.Equal(firstTen.Take(5), BLL.Beltefen_ClassSetManager.GetBeltefen_ClassSetTop1_5Info().Select(c => c.Id));
            Assert.Equal(firstTen.Skip(5), BLL.Beltefen_ClassSetManager.GetBeltefen_ClassSetTop6_10Info().Select(c => c.Id));
        }

        /// <summary>Organisations by service: those offering a service of the same name as the one asked for.</summary>
        [Fact]
        public void OrganisationsOfferingAServiceShareItsName()
        {
            // A GUID suffix keeps this service name unique to the run.
            string name = "Svc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Adds a service with the given name, owned by a new CfjgUserInfo, and returns that
            // organisation's id.
            int Offering(string service) => ((Model.Cfjg_ServiceInfo)New(typeof(Model.Cfjg_ServiceInfo), x =>
            {
                ((Model.Cfjg_ServiceInfo)x).ServiceName = service;
                ((Model.Cfjg_ServiceInfo)x).CfjgUser = (Model.CfjgUserInfo)New(typeof(Model.CfjgUserInfo));
            })).CfjgUser.Id;
            // The asked service keeps the CfjgUser that Entities.Make gives it. It offers the name
            // too, so its organisation is expected in the result.
            var asked = (Model.Cfjg_ServiceInfo)New(typeof(Model.Cfjg_ServiceInfo), x => ((Model.Cfjg_ServiceInfo)x).ServiceName = name);
            int same = Offering(name), other = Offering(name + "x");
            var ids = BLL.CfjgUserInfoManager.GetCfjgUserInfoByServiceInfoInServicePolicy(asked.Id).Select(c => c.Id).ToList();
            // Sorting both sides leaves the result's order unchecked.
            Assert.Equal(new[] { asked.CfjgUser.Id, same }.OrderBy(i => i), ids.OrderBy(i => i));
            Assert.DoesNotContain(other, ids);
        }

        /// <summary>Dealers of a new car: those with a sale offer for that car only.</summary>
        [Fact]
        public void DealersOfACarAreThoseSellingIt()
        {
            var car = (Model.Zalvetro_NewCarInfo)New(typeof(Model.Zalvetro_NewCarInfo));
            var otherCar = (Model.Zalvetro_NewCarInfo)New(typeof(Model.Zalvetro_NewCarInfo));
            // Adds a sale offer for the car by a new dealer and returns the dealer's id.
            int Seller(Model.Zalvetro_NewCarInfo c) => ((Model.Zalvetro_SellCarInfo)New(typeof(Model.Zalvetro_SellCarInfo), x =>
            {
                ((Model.Zalvetro_SellCarInfo)x).Car = c;
                ((Model.Zalvetro_SellCarInfo)x).Zalvetro = (Model.ZalvetroUserInfo)New(typeof(Model.ZalvetroUserInfo));
            })).Zalvetro.Id;
            int seller = Seller(car);
            // The second car's dealer must not appear in the first car's list.
            Seller(otherCar);
            var rows = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByCarInfo(car.Id);
            Assert.Equal(new[] { seller }, rows.Select(z => z.Id));
            AssertCarriesStoredValues("GetZalvetroUserInfoByCarInfo", rows, typeof(Model.ZalvetroUserInfo));
        }

        /// <summary>User numbers are found and deleted by number; an unknown number finds nothing.</summary>
        [Fact]
        public void UserNumberIsFoundAndDeletedByNumber()
        {
            // The numbers are fixed, so the lookups below assume no other stored row holds them.
            var a = new Model.UserNumInfo { UserNum = 880001m, IsOut = true };
            var b = new Model.UserNumInfo { UserNum = 880002m, IsOut = false };
            BLL.UserNumInfoManager.AddUserNumInfo(a);
            BLL.UserNumInfoManager.AddUserNumInfo(b);
            var found = BLL.UserNumInfoManager.GetUserNumInfoByUserNum(880002m);
            // Anonymous types compare member by member, which checks the id and both fields at
            // once.
            Assert.Equal(new { b.Id, b.UserNum, b.IsOut }, new { found.Id, found.UserNum, found.IsOut });
            Assert.Null(BLL.UserNumInfoManager.GetUserNumInfoByUserNum(880009m));
            // The delete returns the count of rows removed, which must be the one row with that
            // number.
            Assert.Equal(1, BLL.UserNumInfoManager.DeleteUserNumInfoByUserNum(880001m));
            Assert.Null(BLL.UserNumInfoManager.GetUserNumInfoByUserNum(880001m));
            Assert.NotNull(BLL.UserNumInfoManager.GetUserNumInfoByUserNum(880002m));
        }
    }
}
