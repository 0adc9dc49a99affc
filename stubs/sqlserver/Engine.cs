// Stands in for SQL Server: keeps the data in SQLite (Mono.Data.Sqlite), loads the schema file and runs
// its stored procedures statement by statement with the caller's parameters, answering result sets,
// row counts, OUTPUT values and errors as SQL Server would for that subset.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Variable
    {
        public SqlT Type;
        public object Value = DBNull.Value;
    }

    sealed class Engine
    {
        public readonly SqliteConnection Db;
        /// <summary>One request at a time (a transaction holds it from BEGIN to COMMIT/ROLLBACK).</summary>
        public readonly SemaphoreSlim Gate = new SemaphoreSlim(1, 1);
        readonly Dictionary<string, Proc> procs = new Dictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The running execution, for SCOPE_IDENTITY().</summary>
        public static Exec Current;

        public Engine(string schemaFile, string dbFile)
        {
            foreach (var f in new[] { typeof(GetDateFunction), typeof(ScopeIdentityFunction), typeof(LenFunction), typeof(ConcatFunction) })
                SqliteFunction.RegisterFunction(f);
            bool fresh = dbFile == null || !File.Exists(dbFile);
            Db = new SqliteConnection("Data Source=" + (dbFile ?? ":memory:"));
            Db.Open();
            try { Load(File.ReadAllText(schemaFile), fresh); }
            catch
            {
                Db.Close();
                if (fresh && dbFile != null) File.Delete(dbFile);
                throw;
            }
        }

        /// <summary>Batches split on GO: procedures are kept, other statements run (only into a new database).</summary>
        void Load(string text, bool fresh)
        {
            var errors = new List<string>();
            int line = 1;
            if (fresh) Raw("BEGIN");
            foreach (var batch in Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                int first = line + batch.Substring(0, batch.Length - batch.TrimStart().Length).Count(c => c == '\n');
                line += batch.Count(c => c == '\n');
                try
                {
                    var t = TSql.Lex(batch);
                    if (t.Count > 2 && t[0].Is("CREATE") && (t[1].Is("PROC") || t[1].Is("PROCEDURE") || t[1].Is("OR")))
                    {
                        var p = TSql.ParseProc(t);
                        if (procs.ContainsKey(p.Name)) throw new SqlError(2714, $"There is already an object named '{p.Name}' in the database.");
                        procs[p.Name] = p;
                    }
                    else if (fresh && t.Count > 0)
                    {
                        int i = 0;
                        Run(new Exec(this, null, false), TSql.ParseList(t, ref i, false));
                    }
                }
                catch (Exception ex)
                {
                    errors.Add($"line {first}: {ToError(ex).Message}");
                }
            }
            if (fresh) Raw("COMMIT");
            foreach (var p in procs.Values)
            {
                try { Check(p); }
                catch (SqlError ex) { errors.Add($"procedure {p.Name}: {ex.Message}"); }
            }
            if (errors.Count > 0) throw new InvalidDataException("The schema has errors:\n" + string.Join("\n", errors));
        }

        /// <summary>What SQL Server checks when it creates a procedure: its statements compile, its variables are declared.</summary>
        void Check(Proc p)
        {
            var declared = new HashSet<string>(p.Params.Select(x => x.Name), StringComparer.OrdinalIgnoreCase);
            foreach (var plan in TSql.Plans(p.Body))
                if (plan.Decls != null) foreach (var d in plan.Decls) declared.Add(d.Name);
            foreach (var plan in TSql.Plans(p.Body))
            {
                foreach (var v in plan.Vars.Concat(plan.Targets ?? new List<string>()))
                    if (!declared.Contains(v)) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
                if (plan.Sql == null) continue;
                using (var cmd = Db.CreateCommand())
                {
                    // SQLite's EXPLAIN fails on a table that does not exist, so here a procedure
                    // naming a missing table is rejected. SQL Server instead creates it through
                    // deferred name resolution and fails only when it runs.
                    cmd.CommandText = "EXPLAIN " + plan.Sql;
                    foreach (var v in plan.Vars) cmd.Parameters.AddWithValue(v, DBNull.Value);
                    try { cmd.ExecuteNonQuery(); }
                    catch (SqliteException ex) { throw new SqlError(ToError(ex).Number, $"{ToError(ex).Message} in: {plan.Sql}"); }
                }
            }
        }

        static void Run(Exec ex, List<Node> nodes)
        {
            Current = ex;
            try { ex.Run(nodes); }
            finally { Current = null; }
        }

        /// <summary>An RPC call of a procedure of the schema.</summary>
        public void Call(string name, List<RpcParam> args, TdsOut o)
        {
            var n = TSql.Lex(name).LastOrDefault(x => x.Kind == TokKind.Word);
            if (n == null || !procs.TryGetValue(n.Text, out var proc)) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
            var ex = new Exec(this, o, true);
            var formal = new Param[args.Count];
            for (int i = 0; i < args.Count; i++)
            {
                var a = args[i];
                var p = a.Name == "" ? proc.Params.ElementAtOrDefault(i)
                    : proc.Params.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                if (p == null) throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {proc.Name}.");
                if (a.Output && !p.Output) throw new SqlError(8162, $"The formal parameter \"{p.Name}\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
                formal[i] = p;
                ex.Vars[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(a.Value) };
            }
            foreach (var p in proc.Params.Where(x => !ex.Vars.ContainsKey(x.Name)))
            {
                if (!p.HasDefault) throw new SqlError(201, $"Procedure or function '{proc.Name}' expects parameter '{p.Name}', which was not supplied.");
                ex.Vars[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(p.Default) };
            }
            Run(ex, proc.Body);
            Finish(ex, args, formal.Select(x => x.Name).ToArray(), o);
        }

        /// <summary>sp_executesql: a text command with parameters.</summary>
        public void ExecuteSql(List<RpcParam> args, TdsOut o)
        {
            var ex = new Exec(this, o, true);
            var types = new List<Param>();
            int i = 0;
            if (args.Count > 1 && args[1].Value is string decl) types = TSql.ParseParams(TSql.Lex(decl), ref i);
            foreach (var a in args.Skip(2))
            {
                var type = types.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase))?.Type ?? SqlT.Of(a.Value);
                ex.Vars[a.Name] = new Variable { Type = type, Value = type.Coerce(a.Value) };
            }
            i = 0;
            Run(ex, TSql.ParseList(TSql.Lex(args.Count > 0 ? args[0].Value as string ?? "" : ""), ref i, false));
            Finish(ex, args, args.Select(x => x.Name).ToArray(), o);
        }

        static void Finish(Exec ex, List<RpcParam> args, string[] names, TdsOut o)
        {
            o.ReturnStatus(ex.ReturnStatus);
            for (int i = 0; i < args.Count; i++)
            {
                if (!args[i].Output || !ex.Vars.TryGetValue(names[i], out var v)) continue;
                var type = v.Type.Kind == Kind.Any ? SqlT.Of(v.Value) : v.Type;
                o.ReturnValue(i, new Col { Name = args[i].Name, T = type, Plp = Long(v.Value) }, v.Value);
            }
            o.Done(TdsOut.DoneProc, 0, TdsOut.Execute, 0);
        }

        /// <summary>A SQL batch (text command without parameters).</summary>
        public void Batch(string text, TdsOut o)
        {
            int i = 0;
            Run(new Exec(this, o, false), TSql.ParseList(TSql.Lex(text), ref i, false));
        }

        public void Raw(string sql)
        {
            using (var cmd = Db.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public long LastRowId()
        {
            using (var cmd = Db.CreateCommand()) { cmd.CommandText = "SELECT last_insert_rowid()"; return (long)cmd.ExecuteScalar(); }
        }

        /// <summary>Values longer than the 8000 bytes of nvarchar(4000)/varbinary(8000) go in the (max) form.</summary>
        public static bool Long(object v) => v is string s && s.Length > 4000 || v is byte[] b && b.Length > 8000;

        /// <summary>The SQL Server error for a failure; SQLite's messages keep their text.</summary>
        public static SqlError ToError(Exception ex)
        {
            if (ex is SqlError e) return e;
            var m = ex.Message.Split('\n').Last(x => x.Trim().Length > 0).Trim();
            if (!(ex is SqliteException)) return new SqlError(50000, m);
            // Any SQLite failure not matched here gets 50000, the number SQL Server uses for
            // user-raised messages, rather than the error SQL Server itself would give.
            int n = m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515
                : m.Contains("FOREIGN KEY constraint") || m.Contains("CHECK constraint") ? 547
                : m.StartsWith("no such table") ? 208 : m.StartsWith("no such column") ? 207
                : m.Contains("syntax error") ? 102 : 50000;
            return new SqlError(n, m);
        }
    }

    /// <summary>One procedure call or batch: its variables, SCOPE_IDENTITY() and answers.</summary>
    sealed class Exec
    {
        readonly Engine e;
        readonly TdsOut o;      // null while the schema loads
        readonly bool inProc;
        bool noCount;
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public long? ScopeIdentity;
        public int ReturnStatus;

        public Exec(Engine engine, TdsOut output, bool procedure) { e = engine; o = output; inProc = procedure; }

        /// <summary>False once RETURN ran.</summary>
        public bool Run(IEnumerable<Node> nodes)
        {
            foreach (var n in nodes) if (!Run(n)) return false;
            return true;
        }

        bool Run(Node n)
        {
            if (n is Block b) return Run(b.Body);
            if (n is IfNode f) return Convert.ToInt64(Scalar(f.Cond)) == 1 ? Run(f.Then) : f.Else == null || Run(f.Else);
            var p = (Plan)n;
            switch (p.Op)
            {
                case Op.Query: Query(p); break;
                case Op.Assign:
                    using (var cmd = Command(p))
                    using (var r = cmd.ExecuteReader())
                    {
                        int rows = 0;
                        for (; r.Read(); rows++)
                            for (int i = 0; i < p.Targets.Count; i++) Assign(p.Targets[i], Read(r, i));
                        Done(TdsOut.Select, rows);
                    }
                    break;
                case Op.Set: Assign(p.Targets[0], Scalar(p)); break;
                case Op.Dml:
                    using (var cmd = Command(p))
                    {
                        int rows = cmd.ExecuteNonQuery();
                        if (p.CurCmd == TdsOut.Insert && rows > 0) ScopeIdentity = e.LastRowId();
                        if (!noCount) Done(p.CurCmd, rows);
                    }
                    break;
                case Op.Declare:
                    foreach (var d in p.Decls)
                    {
                        if (Vars.ContainsKey(d.Name)) throw new SqlError(134, $"The variable name '{d.Name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                        Vars[d.Name] = new Variable { Type = d.Type };
                        if (d.Init != null) Assign(d.Name, Scalar(d.Init));
                    }
                    break;
                case Op.Return:
                    if (p.Sql != null) ReturnStatus = Convert.ToInt32(Scalar(p));
                    return false;
                case Op.NoCount: noCount = p.On; break;
                case Op.Ddl: using (var cmd = Command(p)) cmd.ExecuteNonQuery(); break;
            }
            return true;
        }

        /// <summary>A SELECT's rows as a result set, typed by the columns' declared types.</summary>
        void Query(Plan p)
        {
            using (var cmd = Command(p))
            using (var r = cmd.ExecuteReader())
            {
                var cols = new Col[r.FieldCount];
                for (int i = 0; i < cols.Length; i++)
                {
                    string decl = r.GetDataTypeName(i) ?? "", name = r.GetName(i);
                    cols[i] = new Col { Name = decl == "" && !Regex.IsMatch(name, @"^\w+$") ? "" : name, T = SqlT.Parse(decl) };
                    if (decl == "" && p.Types?.Count == cols.Length) cols[i].T = p.Types[i];
                }
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var row = new object[cols.Length];
                    for (int i = 0; i < row.Length; i++) row[i] = Read(r, i);
                    rows.Add(row);
                }
                for (int i = 0; i < cols.Length; i++)
                {
                    if (cols[i].T.Kind == Kind.Any) cols[i].T = Infer(rows.Select(x => x[i]));
                    foreach (var row in rows)
                    {
                        row[i] = cols[i].T.Coerce(row[i]);
                        cols[i].Plp |= Engine.Long(row[i]);
                    }
                }
                if (o == null) return;
                o.ColMetadata(cols);
                foreach (var row in rows) o.Row(cols, row);
                Done(TdsOut.Select, rows.Count);
            }
        }

        /// <summary>Expression columns: integral values as int (bigint when too large), then float, then string.</summary>
        static SqlT Infer(IEnumerable<object> values)
        {
            int rank = 0;
            foreach (var v in values)
                rank = Math.Max(rank, v is long l ? (l < int.MinValue || l > int.MaxValue ? 2 : 1) : v is int || v is bool ? 1
                    : v is double || v is decimal ? 3 : v is byte[] ? 5 : v is string || v is DateTime ? 4 : 0);
            return new SqlT { Kind = new[] { Kind.String, Kind.Int, Kind.BigInt, Kind.Float, Kind.String, Kind.Binary }[rank] };
        }

        static object Read(SqliteDataReader r, int i)
        {
            try { return r.GetValue(i); }
            catch (Exception ex) when (!(ex is SqliteException))
            {
                throw new SqlError(241, $"Conversion failed when reading column '{r.GetName(i)}' as {r.GetDataTypeName(i)}: {ex.Message}");
            }
        }

        void Done(int curCmd, long rows)
        {
            o?.Done(inProc ? TdsOut.DoneInProc : TdsOut.DoneToken, TdsOut.More | (noCount ? 0 : TdsOut.Count), curCmd, rows);
        }

        void Assign(string name, object value)
        {
            if (!Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            v.Value = v.Type.Coerce(value);
        }

        object Scalar(Plan p)
        {
            using (var cmd = Command(p)) return cmd.ExecuteScalar() ?? DBNull.Value;
        }

        SqliteCommand Command(Plan p)
        {
            var cmd = e.Db.CreateCommand();
            cmd.CommandText = p.Sql;
            foreach (var name in p.Vars)
            {
                if (!Vars.TryGetValue(name, out var v))
                {
                    cmd.Dispose();
                    throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                }
                var x = v.Value;
                // Decimals go to SQLite as double, so they lose the exact precision SQL Server
                // keeps for decimal. Dates go as text in the same format GETDATE returns.
                cmd.Parameters.AddWithValue(name, x is bool b ? (b ? 1L : 0L) : x is decimal m ? (double)m
                    : x is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : x);
            }
            return cmd;
        }
    }

    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    sealed class GetDateFunction : SqliteFunction
    {
        /// <summary>
        /// This GETDATE gives a text value to the millisecond. SQL Server's GETDATE returns a
        /// datetime.
        /// </summary>
        public override object Invoke(object[] args) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }

    [SqliteFunction(Name = "SCOPE_IDENTITY", Arguments = 0, FuncType = FunctionType.Scalar)]
    sealed class ScopeIdentityFunction : SqliteFunction
    {
        /// <summary>
        /// This is the SQLite rowid of the last INSERT in this execution that added rows, whether
        /// or not the table has an identity column. SQL Server's SCOPE_IDENTITY answers only with
        /// identity values, as numeric(38,0).
        /// </summary>
        public override object Invoke(object[] args) => Engine.Current?.ScopeIdentity is long id ? (object)id : DBNull.Value;
    }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] args) =>
            args[0] == null || args[0] is DBNull ? DBNull.Value : (object)(long)Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
    }

    [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
    sealed class ConcatFunction : SqliteFunction
    {
        public override object Invoke(object[] args) =>
            string.Concat(args.Select(x => x is DBNull ? "" : Convert.ToString(x, CultureInfo.InvariantCulture)));
    }
}
