// Stands in for SQL Server: reads the T-SQL subset of the project's schema (batches, CREATE TABLE,
// CREATE PROCEDURE, DECLARE/SET/IF, SELECT/INSERT/UPDATE/DELETE) and turns each statement into SQL
// that SQLite runs (TOP -> LIMIT, OFFSET/FETCH -> LIMIT/OFFSET, IDENTITY -> AUTOINCREMENT, ...).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>An error SQL Server would raise; the client gets it as a SqlException.</summary>
    sealed class SqlError : Exception
    {
        /// <summary>
        /// Turns T-SQL source into plans that SQLite can run, and converts values to declared T-SQL
        /// types through SqlT. Lex breaks text into tokens; ParseProc, ParseList and ParseOne split
        /// those tokens into statements, BEGIN blocks and IF nodes. Compile builds each statement
        /// into a Plan, using Make and Translate to respell T-SQL forms and CreateTable to rewrite
        /// table definitions. Plans walks the finished tree so that every compiled statement can be
        /// reached.
        /// </summary>
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    enum Kind { Any, Int, BigInt, Bit, DateTime, Decimal, Float, String, Binary }

    /// <summary>A declared T-SQL type, and the conversion of a value to it.</summary>
    struct SqlT
    {
        public Kind Kind;
        public int Len;      // declared characters of a string type; 0 = not given or max
        public byte Scale;   // decimal places of decimal/money

        public static SqlT Parse(string decl)
        {
            var m = Regex.Match(decl ?? "", @"^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?");
            int.TryParse(m.Groups[2].Value, out int a);
            int.TryParse(m.Groups[3].Value, out int s);
            switch (m.Groups[1].Value.ToLowerInvariant())
            {
                case "int": case "integer": case "smallint": case "tinyint": return new SqlT { Kind = Kind.Int };
                case "bigint": return new SqlT { Kind = Kind.BigInt };
                case "bit": return new SqlT { Kind = Kind.Bit };
                case "datetime": case "smalldatetime": case "date": return new SqlT { Kind = Kind.DateTime };
                case "decimal": case "numeric": return new SqlT { Kind = Kind.Decimal, Scale = (byte)s };
                case "money": case "smallmoney": return new SqlT { Kind = Kind.Decimal, Scale = 4 };
                case "float": case "real": return new SqlT { Kind = Kind.Float };
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text":
                    return new SqlT { Kind = Kind.String, Len = a };
                case "varbinary": case "binary": case "image": return new SqlT { Kind = Kind.Binary };
                default: return new SqlT { Kind = Kind.Any };
            }
        }

        /// <summary>The type a value of no declared type is sent as.</summary>
        public static SqlT Of(object v) => new SqlT
        {
            Kind = v is int ? Kind.Int : v is long ? Kind.BigInt : v is bool ? Kind.Bit : v is DateTime ? Kind.DateTime
                : v is decimal ? Kind.Decimal : v is double ? Kind.Float : v is byte[] ? Kind.Binary : Kind.String,
            Scale = v is decimal d ? (byte)(decimal.GetBits(d)[3] >> 16) : (byte)0,
        };

        public object Coerce(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            var ci = CultureInfo.InvariantCulture;
            if (v is double || v is decimal) { if (Kind == Kind.Int || Kind == Kind.BigInt) v = Math.Truncate(Convert.ToDecimal(v)); }
            try
            {
                switch (Kind)
                {
                    case Kind.Int: return v is bool b1 ? (b1 ? 1 : 0) : v is string s1 ? int.Parse(s1.Trim(), ci) : Convert.ToInt32(v, ci);
                    case Kind.BigInt: return v is bool b2 ? (b2 ? 1L : 0L) : v is string s2 ? long.Parse(s2.Trim(), ci) : Convert.ToInt64(v, ci);
                    case Kind.Bit:
                        if (v is bool) return v;
                        if (v is string s3)
                            return s3.Trim() == "1" || s3.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                                : s3.Trim() == "0" || s3.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? false
                                : throw new FormatException();
                        return Convert.ToDecimal(v, ci) != 0;
                    case Kind.DateTime: return new SqlDateTime(v is string s4 ? DateTime.Parse(s4, ci) : (DateTime)v).Value;
                    case Kind.Decimal:
                        return Math.Round(v is bool b5 ? (b5 ? 1m : 0m) : v is string s5 ? decimal.Parse(s5.Trim(), NumberStyles.Float, ci) : Convert.ToDecimal(v, ci), Scale, MidpointRounding.AwayFromZero);
                    case Kind.Float: return v is bool b6 ? (b6 ? 1d : 0d) : v is string s6 ? double.Parse(s6.Trim(), ci) : Convert.ToDouble(v, ci);
                    case Kind.String:
                        string s = v is bool b7 ? (b7 ? "1" : "0") : v is DateTime d7 ? d7.ToString("yyyy-MM-dd HH:mm:ss.fff", ci)
                            : v is byte[] ? throw new InvalidCastException() : Convert.ToString(v, ci);
                        return Len > 0 && s.Length > Len ? s.Substring(0, Len) : s;
                    case Kind.Binary: return (byte[])v;
                    default: return v;
                }
            }
            catch (Exception ex) when (!(ex is SqlError))
            {
                throw new SqlError(8114, $"Error converting value '{v}' to {Kind.ToString().ToLowerInvariant()}.");
            }
        }
    }

    enum TokKind { Word, Var, Str, Num, Sym }

    sealed class Tok
    {
        public readonly TokKind Kind;
        public readonly string Text;
        public readonly bool Quoted;    // [name] or "name"

        public Tok(TokKind kind, string text, bool quoted = false) { Kind = kind; Text = text; Quoted = quoted; }
        public bool Is(string word) => Kind == TokKind.Word && !Quoted && word.Equals(Text, StringComparison.OrdinalIgnoreCase);
        public bool Sym(string s) => Kind == TokKind.Sym && Text == s;
        /// <summary>As SQLite gets it: variables in lower case (T-SQL names are case-insensitive).</summary>
        public override string ToString() => Quoted ? "[" + Text + "]" : Kind == TokKind.Var ? Text.ToLowerInvariant() : Text;
    }

    abstract class Node { }

    sealed class Block : Node { public List<Node> Body; }

    sealed class IfNode : Node { public Plan Cond; public Node Then, Else; }

    enum Op { Query, Assign, Set, Dml, Declare, Return, NoCount, Ignore, Ddl, Cond }

    /// <summary>One statement, compiled to the SQLite SQL that runs it.</summary>
    sealed class Plan : Node
    {
        public Op Op;
        public string Sql;
        public List<string> Vars = new List<string>();      // @names the SQL uses
        public List<string> Targets;                        // variables a SELECT/SET assigns
        public List<SqlT> Types;                            // result columns typed by CAST(... AS type) or GETDATE()
        public int CurCmd;
        public bool On;
        public List<(string Name, SqlT Type, Plan Init)> Decls;
    }

    sealed class Param
    {
        public string Name;
        public SqlT Type;
        public bool HasDefault, Output;
        public object Default;
    }

    sealed class Proc
    {
        public string Name;
        public List<Param> Params;
        public List<Node> Body;
    }

    static class TSql
    {
        static readonly string[] ops = { "<>", "!=", ">=", "<=", "!<", "!>", "||" };
        static readonly string[] starts = { "BEGIN", "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "RETURN", "IF" };

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            bool Id(char ch) => char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#' || ch == '$';
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') c = s[++i];
                int j = i + 1;
                if (c == '\'')
                {
                    for (; ; j++)
                    {
                        if (j >= n) throw new SqlError(105, "Unclosed quotation mark after the character string '" + s.Substring(i + 1) + "'.");
                        if (s[j] == '\'') { if (j + 1 < n && s[j + 1] == '\'') j++; else break; }
                    }
                    r.Add(new Tok(TokKind.Str, s.Substring(i, j + 1 - i)));
                    i = j + 1;
                }
                else if (c == '[' || c == '"')
                {
                    int e = s.IndexOf(c == '[' ? ']' : '"', j);
                    if (e < 0) throw new SqlError(105, "Unclosed quoted name " + s.Substring(i) + ".");
                    r.Add(new Tok(TokKind.Word, s.Substring(j, e - j), true));
                    i = e + 1;
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (j < n && Id(s[j])) j++;
                    var t = s.Substring(i, j - i);
                    r.Add(new Tok(c == '@' ? TokKind.Var : TokKind.Word, t));
                    i = j;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '.' || ((s[j] == '+' || s[j] == '-') && (s[j - 1] == 'e' || s[j - 1] == 'E')))) j++;
                    r.Add(new Tok(TokKind.Num, s.Substring(i, j - i)));
                    i = j;
                }
                else
                {
                    string op = i + 1 < n ? ops.FirstOrDefault(o => string.CompareOrdinal(s, i, o, 0, 2) == 0) : null;
                    r.Add(new Tok(TokKind.Sym, op ?? c.ToString()));
                    i += op?.Length ?? 1;
                }
            }
            return r;
        }

        static Tok Word(string w) => new Tok(TokKind.Word, w);
        static Tok Sym(string s) => new Tok(TokKind.Sym, s);
        static string Join(IEnumerable<Tok> t) => string.Join(" ", t);

        /// <summary>Index of the ')' that closes the '(' at k.</summary>
        static int Close(List<Tok> t, int k)
        {
            for (int d = 0, i = k; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")") && --d == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax: a '(' is not closed.");
        }

        /// <summary>First token from 'from' at the same nesting level that matches; -1 when the level or statement ends first.</summary>
        static int Find(List<Tok> t, int from, Func<Tok, bool> match)
        {
            for (int d = 0, i = from; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")")) { if (d-- == 0) return -1; }
                else if (d == 0 && t[i].Sym(";")) return -1;
                else if (d == 0 && match(t[i])) return i;
            }
            return -1;
        }

        /// <summary>Splits t[from..to) at its top-level commas.</summary>
        static List<List<Tok>> Split(List<Tok> t, int from, int to)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            for (int d = 0, i = from; i < to; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")")) d--;
                if (d == 0 && t[i].Sym(",")) r.Add(new List<Tok>());
                else r[r.Count - 1].Add(t[i]);
            }
            return r;
        }

        /// <summary>T-SQL forms that SQLite spells otherwise.</summary>
        static List<Tok> Translate(List<Tok> src)
        {
            var t = new List<Tok>();
            for (int i = 0; i < src.Count; i++)
            {
                var k = src[i];
                if (k.Kind == TokKind.Word && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < src.Count && src[i + 1].Sym(".")) { i++; continue; }
                if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED")) continue;
                if (k.Is("ISNULL") && i + 1 < src.Count && src[i + 1].Sym("(")) k = Word("IFNULL");
                else if (i > 0 && src[i - 1].Is("AS") && i + 1 < src.Count && src[i + 1].Sym(")") && SqlT.Parse(k.Text).Kind == Kind.DateTime)
                    k = Word("TEXT");   // CAST(x AS datetime): SQLite would make a number of the text
                t.Add(k);
            }
            for (int i = 0; i < t.Count; i++)     // SELECT TOP (n) ... -> SELECT ... LIMIT (n)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j + 1 >= t.Count || !t[j].Is("TOP")) continue;
                int e = t[j + 1].Sym("(") ? Close(t, j + 1) + 1 : j + 2;
                var limit = t.GetRange(j + 1, e - j - 1);
                int d = 0, m = e;
                for (; m < t.Count; m++)
                {
                    if (t[m].Sym("(")) d++;
                    else if (t[m].Sym(")")) { if (d-- == 0) break; }
                    else if (d == 0 && t[m].Sym(";")) break;
                }
                t.Insert(m, Word("LIMIT"));
                t.InsertRange(m + 1, limit);
                t.RemoveRange(j, e - j);
            }
            for (int i = 0; i < t.Count; i++)     // OFFSET x ROWS FETCH NEXT y ROWS ONLY -> LIMIT (y) OFFSET (x)
            {
                if (!t[i].Is("OFFSET")) continue;
                int r1 = Find(t, i + 1, x => x.Is("ROWS") || x.Is("ROW"));
                if (r1 < 0) continue;
                var rep = new List<Tok> { Word("LIMIT"), Sym("(") };
                int end = r1 + 1;
                if (end + 1 < t.Count && t[end].Is("FETCH") && (t[end + 1].Is("NEXT") || t[end + 1].Is("FIRST")))
                {
                    int r2 = Find(t, end + 2, x => x.Is("ROWS") || x.Is("ROW"));
                    if (r2 < 0 || r2 + 1 >= t.Count || !t[r2 + 1].Is("ONLY")) throw new SqlError(102, "Incorrect syntax near 'FETCH'.");
                    rep.AddRange(t.GetRange(end + 2, r2 - end - 2));
                    end = r2 + 2;
                }
                else rep.Add(new Tok(TokKind.Num, "-1"));
                rep.AddRange(new[] { Sym(")"), Word("OFFSET"), Sym("(") });
                rep.AddRange(t.GetRange(i + 1, r1 - i - 1));
                rep.Add(Sym(")"));
                t.RemoveRange(i, end - i);
                t.InsertRange(i, rep);
                i += rep.Count - 1;
            }
            return t;
        }

        static Plan Make(Op op, List<Tok> tokens, int curCmd = 0, List<string> targets = null)
        {
            var t = Translate(tokens);
            // SQL Server joins strings with '+', but here any '+' next to a string literal is
            // refused, and CONCAT must be used instead.
            for (int k = 1; k + 1 < t.Count; k++)
                if (t[k].Sym("+") && (t[k - 1].Kind == TokKind.Str || t[k + 1].Kind == TokKind.Str))
                    throw new SqlError(402, "The SQL Server stand-in does not join strings with '+': use CONCAT(a, b, ...).");
            return new Plan
            {
                Op = op, Sql = Join(t), CurCmd = curCmd, Targets = targets,
                Vars = t.Where(x => x.Kind == TokKind.Var).Select(x => x.ToString()).Distinct().ToList(),
            };
        }

        static List<Tok> Select(IEnumerable<Tok> expr) => new[] { Word("SELECT") }.Concat(expr).ToList();

        public static List<Node> ParseList(List<Tok> t, ref int i, bool inBlock)
        {
            var r = new List<Node>();
            while (i < t.Count)
            {
                if (t[i].Sym(";")) { i++; continue; }
                if (t[i].Is("END"))
                {
                    if (inBlock) return r;
                    throw new SqlError(156, "Incorrect syntax near the keyword 'END'.");
                }
                r.Add(ParseOne(t, ref i));
            }
            if (inBlock) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
            return r;
        }

        static Node ParseOne(List<Tok> t, ref int i)
        {
            if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                i++;
                var block = new Block { Body = ParseList(t, ref i, true) };
                i++;
                return block;
            }
            if (t[i].Is("IF"))
            {
                int s = ++i;
                for (int d = 0; i < t.Count; i++)
                {
                    if (t[i].Sym("(")) d++;
                    else if (t[i].Sym(")")) d--;
                    else if (d == 0 && starts.Any(t[i].Is)) break;
                }
                if (i == s || i >= t.Count) throw new SqlError(102, "Incorrect syntax near 'IF'.");
                var f = new IfNode { Cond = Make(Op.Cond, Select(new[] { Word("CASE"), Word("WHEN") }.Concat(t.GetRange(s, i - s)).Concat(new[] { Word("THEN"), new Tok(TokKind.Num, "1"), Word("ELSE"), new Tok(TokKind.Num, "0"), Word("END") }))) };
                f.Then = ParseOne(t, ref i);
                while (i < t.Count && t[i].Sym(";")) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; f.Else = ParseOne(t, ref i); }
                return f;
            }
            int st = i;
            if (t[i].Is("SET") && i + 2 < t.Count && t[i + 1].Kind == TokKind.Word)    // SET NOCOUNT|IDENTITY_INSERT ... ON|OFF
            {
                while (i < t.Count && !t[i].Is("ON") && !t[i].Is("OFF") && !t[i].Sym(";")) i++;
                if (i < t.Count && !t[i].Sym(";")) i++;
            }
            else for (int d = 0, cases = 0; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")")) d--;
                else if (d == 0)
                {
                    if (t[i].Sym(";")) break;
                    if (t[i].Is("CASE")) cases++;
                    else if (t[i].Is("END")) { if (cases == 0) break; cases--; }
                    else if (cases == 0 && t[i].Is("ELSE")) break;
                }
            }
            var plan = Compile(t.GetRange(st, i - st));
            if (i < t.Count && t[i].Sym(";")) i++;
            return plan;
        }

        static Plan Compile(List<Tok> s)
        {
            var f = s[0];
            if (f.Is("SELECT"))
            {
                int j = s.Count > 1 && (s[1].Is("DISTINCT") || s[1].Is("ALL")) ? 2 : 1;
                if (j + 1 < s.Count && s[j].Is("TOP")) j = s[j + 1].Sym("(") ? Close(s, j + 1) + 1 : j + 2;
                int from = Find(s, j, x => x.Is("FROM"));
                if (from < 0) from = s.Count;
                if (j + 1 >= s.Count || s[j].Kind != TokKind.Var || !s[j + 1].Sym("="))
                {
                    var query = Make(Op.Query, s);
                    var items = Split(s, j, from);
                    if (!items.Any(x => x.Count > 0 && x[x.Count - 1].Sym("*"))) query.Types = items.Select(ItemType).ToList();
                    return query;
                }
                var q = s.GetRange(0, j);
                var targets = new List<string>();
                foreach (var item in Split(s, j, from))
                {
                    if (item.Count < 3 || item[0].Kind != TokKind.Var || !item[1].Sym("="))
                        throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                    if (targets.Count > 0) q.Add(Sym(","));
                    targets.Add(item[0].Text);
                    q.AddRange(item.Skip(2));
                }
                q.AddRange(s.Skip(from));
                return Make(Op.Assign, q, targets: targets);
            }
            if (f.Is("WITH")) return Make(Op.Query, s);
            if (f.Is("INSERT")) return Make(Op.Dml, s, TdsOut.Insert);
            if (f.Is("UPDATE")) return Make(Op.Dml, s, TdsOut.Update);
            if (f.Is("DELETE")) return Make(Op.Dml, s, TdsOut.Delete);
            if (f.Is("SET") && s.Count > 3 && s[1].Kind == TokKind.Var && s[2].Sym("="))
                return Make(Op.Set, Select(s.Skip(3)), targets: new List<string> { s[1].Text });
            if (f.Is("SET") && s.Count == 3 && s[1].Is("NOCOUNT")) return new Plan { Op = Op.NoCount, On = s[2].Is("ON") };
            // IDENTITY_INSERT is ignored, so explicit values in an identity column are accepted
            // whether it is ON or OFF; SQL Server rejects such values while it is OFF.
            if (f.Is("SET") && s.Count > 2 && s[1].Is("IDENTITY_INSERT")) return new Plan { Op = Op.Ignore };
            if (f.Is("DECLARE"))
            {
                var p = new Plan { Op = Op.Declare, Decls = new List<(string, SqlT, Plan)>() };
                foreach (var item in Split(s, 1, s.Count))
                {
                    if (item.Count < 2 || item[0].Kind != TokKind.Var) throw new SqlError(102, "Incorrect syntax near 'DECLARE'.");
                    int k = item[1].Is("AS") ? 2 : 1, eq = item.FindIndex(x => x.Sym("="));
                    string type = string.Concat(item.Skip(k).Take((eq < 0 ? item.Count : eq) - k).Select(x => x.Text));
                    p.Decls.Add((item[0].Text, SqlT.Parse(type), eq < 0 ? null : Make(Op.Set, Select(item.Skip(eq + 1)))));
                }
                return p;
            }
            if (f.Is("RETURN")) return s.Count > 1 ? Make(Op.Return, Select(s.Skip(1))) : new Plan { Op = Op.Return };
            if (f.Is("CREATE") && s.Count > 2 && s[1].Is("TABLE")) return CreateTable(Translate(s));
            if (f.Is("CREATE")) return Make(Op.Ddl, s);
            // Only SELECT, WITH, INSERT, UPDATE, DELETE, SET, DECLARE, RETURN and CREATE
            // statements become plans. Other statements that SQL Server runs, such as EXEC, WHILE
            // or BEGIN TRANSACTION inside a procedure, fail here with error 156.
            throw new SqlError(156, $"Incorrect syntax near '{f}': the SQL Server stand-in does not run this statement.");
        }

        static SqlT ItemType(List<Tok> item)
        {
            if (item.Count > 2 && item[0].Is("GETDATE") && item[1].Sym("(") && item[2].Sym(")")) return new SqlT { Kind = Kind.DateTime };
            if (item.Count < 4 || !item[0].Is("CAST") || !item[1].Sym("(")) return new SqlT();
            int c = Close(item, 1), a = item.FindLastIndex(c, c - 1, x => x.Is("AS"));
            return a < 0 ? new SqlT() : SqlT.Parse(string.Concat(item.Skip(a + 1).Take(c - a - 1).Select(x => x.Text)));
        }

        /// <summary>CREATE TABLE with SQL Server column types; IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT,
        /// string columns compare case-insensitively as under SQL Server's default collation.</summary>
        static Plan CreateTable(List<Tok> t)
        {
            var table = t[2];
            if (t.Count < 5 || !t[3].Sym("(")) throw new SqlError(102, $"Incorrect syntax near '{table}'.");
            var defs = Split(t, 4, Close(t, 3));
            string identity = null;
            long seed = 1;
            foreach (var d in defs)
            {
                int id = d.FindIndex(x => x.Is("IDENTITY"));
                if (id < 0) continue;
                identity = d[0].Text;
                // Only the seed of IDENTITY(seed, increment) is read; SQLite always adds 1,
                // whereas SQL Server steps by the declared increment.
                if (id + 2 < d.Count && d[id + 1].Sym("(") && d[id + 2].Kind == TokKind.Num) seed = long.Parse(d[id + 2].Text, CultureInfo.InvariantCulture);
            }
            var cols = new List<string>();
            foreach (var def in defs)
            {
                var x = new List<Tok>(def);
                if (x[0].Is("CONSTRAINT")) x.RemoveRange(0, 2);
                if (x[0].Is("PRIMARY") || x[0].Is("UNIQUE") || x[0].Is("FOREIGN") || x[0].Is("CHECK"))
                {
                    var keys = x.Where(y => y.Kind == TokKind.Word && !y.Is("PRIMARY") && !y.Is("KEY") && !y.Is("ASC") && !y.Is("DESC")).ToList();
                    if (!(x[0].Is("PRIMARY") && keys.Count == 1 && keys[0].Text.Equals(identity, StringComparison.OrdinalIgnoreCase))) cols.Add(Join(x));
                    continue;
                }
                int k = 2;
                string type = x[1].Text;
                if (k < x.Count && x[k].Sym("("))
                {
                    int c = Close(x, k);
                    if (!x[k + 1].Is("max")) type += string.Concat(x.GetRange(k, c - k + 1).Select(y => y.Text));
                    k = c + 1;
                }
                var rest = x.Skip(k).ToList();
                int idx = rest.FindIndex(y => y.Is("IDENTITY"));
                if (idx >= 0)
                {
                    rest.RemoveRange(idx, idx + 1 < rest.Count && rest[idx + 1].Sym("(") ? Close(rest, idx + 1) - idx + 1 : 1);
                    int pk = rest.FindIndex(y => y.Is("PRIMARY"));
                    if (pk >= 0) rest.RemoveRange(pk, 2);
                    type = "INTEGER PRIMARY KEY AUTOINCREMENT";
                }
                else if (SqlT.Parse(type).Kind == Kind.String) type += " COLLATE NOCASE";
                int df = rest.FindIndex(y => y.Is("DEFAULT"));   // DEFAULT GETDATE() -> DEFAULT (GETDATE())
                if (df >= 0 && df + 2 < rest.Count && rest[df + 1].Kind == TokKind.Word && rest[df + 2].Sym("("))
                {
                    rest.Insert(Close(rest, df + 2) + 1, Sym(")"));
                    rest.Insert(df + 1, Sym("("));
                }
                cols.Add(x[0] + " " + type + " " + Join(rest));
            }
            var sql = $"CREATE TABLE {table} ({string.Join(", ", cols)})";
            if (identity != null && seed != 1) sql += $"; INSERT INTO sqlite_sequence (name, seq) VALUES ('{table.Text}', {seed - 1})";
            return new Plan { Op = Op.Ddl, Sql = sql };
        }

        public static Proc ParseProc(List<Tok> t)
        {
            int i = t[1].Is("OR") ? 4 : 2;
            if (i + 1 < t.Count && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].Sym(".")) i += 2;
            var p = new Proc { Name = t[i++].Text };
            p.Params = ParseParams(t, ref i);
            // Procedure options after WITH, such as RECOMPILE or EXECUTE AS, are skipped and have
            // no effect, whereas SQL Server applies them.
            if (i < t.Count && t[i].Is("WITH")) while (i < t.Count && !t[i].Is("AS")) i++;
            if (i >= t.Count || !t[i].Is("AS")) throw new SqlError(156, $"Incorrect syntax in CREATE PROCEDURE {p.Name}: AS expected.");
            i++;
            p.Body = ParseList(t, ref i, false);
            return p;
        }

        /// <summary>@name [AS] type [= constant] [OUT|OUTPUT], ... (also the parameter list of sp_executesql).</summary>
        public static List<Param> ParseParams(List<Tok> t, ref int i)
        {
            var ps = new List<Param>();
            bool paren = i < t.Count && t[i].Sym("(");
            if (paren) i++;
            while (i + 1 < t.Count && t[i].Kind == TokKind.Var)
            {
                var p = new Param { Name = t[i++].Text };
                if (t[i].Is("AS")) i++;
                var type = new StringBuilder(t[i++].Text);
                if (i < t.Count && t[i].Sym("(")) for (int c = Close(t, i); i <= c; i++) type.Append(t[i].Text);
                p.Type = SqlT.Parse(type.ToString());
                if (i < t.Count && t[i].Sym("="))
                {
                    i++;
                    p.HasDefault = true;
                    p.Default = Literal(t, ref i);
                }
                for (; i < t.Count && (t[i].Is("OUT") || t[i].Is("OUTPUT") || t[i].Is("READONLY")); i++) p.Output |= !t[i].Is("READONLY");
                ps.Add(p);
                if (i < t.Count && t[i].Sym(",")) i++;
                else break;
            }
            if (paren)
            {
                if (i >= t.Count || !t[i].Sym(")")) throw new SqlError(102, "Incorrect syntax in the parameter list.");
                i++;
            }
            return ps;
        }

        static object Literal(List<Tok> t, ref int i)
        {
            bool neg = t[i].Sym("-");
            if (neg) i++;
            var k = t[i++];
            if (k.Is("NULL")) return null;
            if (k.Kind == TokKind.Str) return k.Text.Substring(1, k.Text.Length - 2).Replace("''", "'");
            if (k.Kind != TokKind.Num) throw new SqlError(102, $"Incorrect syntax near '{k}': a parameter default must be a constant.");
            var d = decimal.Parse(k.Text, NumberStyles.Float, CultureInfo.InvariantCulture) * (neg ? -1 : 1);
            return d == decimal.Truncate(d) && Math.Abs(d) <= long.MaxValue ? (object)(long)d : d;
        }

        /// <summary>Every compiled statement under these nodes, IF conditions and DECLARE initial values included.</summary>
        public static IEnumerable<Plan> Plans(IEnumerable<Node> nodes)
        {
            foreach (var n in nodes)
            {
                if (n is Block b) foreach (var p in Plans(b.Body)) yield return p;
                else if (n is IfNode f)
                {
                    yield return f.Cond;
                    foreach (var p in Plans(new[] { f.Then, f.Else }.Where(x => x != null))) yield return p;
                }
                else if (n is Plan p)
                {
                    yield return p;
                    if (p.Decls != null) foreach (var d in p.Decls.Where(x => x.Init != null)) yield return d.Init;
                }
            }
        }
    }
}
