// Stand-in for SQL Server used on this machine because SQL Server can't be had.
// Traducción mínima de T-SQL a MariaDB: solo las formas que usa el programa (y lo que SqlClient manda solo).
using System.Text.RegularExpressions;

namespace SqlServerStub;

static class Tsql
{
    /// <summary>Prefijo de alias que marca una columna que debe viajar como BIT (CAST(x AS bit)).</summary>
    public const string BitMark = "__bit__";
    const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "IF", "WITH", "DECLARE", "BEGIN", "END", "COMMIT", "ROLLBACK", "CREATE",
        "DROP", "ALTER", "TRUNCATE", "USE", "CALL", "SHOW", "DESCRIBE", "DESC", "EXPLAIN", "REPLACE", "WHILE", "RETURN",
        "PRINT", "MERGE", "GRANT", "REVOKE", "START", "LOCK", "UNLOCK", "DO", "HANDLER", "LOAD", "SAVEPOINT", "RELEASE",
        "RAISERROR", "THROW", "GO", "SAVE", "OPEN", "CLOSE", "FETCH", "WAITFOR", "VALUES", "TABLE", "ANALYZE", "OPTIMIZE", "CHECK", "FLUSH", "KILL", "RESET", "PREPARE", "DEALLOCATE",
    };

    // Opciones SET de SQL Server (las manda SqlClient o son costumbre en T-SQL): se quitan.
    static readonly Regex SetOptions = new(@"\bSET\s+(?:TRANSACTION\s+ISOLATION\s+LEVEL\s+(?:READ\s+\w+|REPEATABLE\s+READ|\w+)|" +
        @"(?:NOCOUNT|ANSI_\w+|ARITHABORT|ARITHIGNORE|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|NUMERIC_ROUNDABORT|XACT_ABORT|FMTONLY|" +
        @"NO_BROWSETABLE|TEXTSIZE|DATEFORMAT|DATEFIRST|LANGUAGE|DEADLOCK_PRIORITY|LOCK_TIMEOUT|IMPLICIT_TRANSACTIONS|" +
        @"CURSOR_CLOSE_ON_COMMIT|ROWCOUNT|STATISTICS\s+\w+|NOEXEC|PARSEONLY|FORCEPLAN|SHOWPLAN_\w+)(?:\s*,\s*\w+)*\s+(?:ON|OFF|-?\d+|\w+))\s*;?", I);

    public static string Translate(string text, Session s)
    {
        // Cadenas fuera del alcance de los reemplazos; en MariaDB la '\' escapa, en T-SQL no.
        var strs = new List<string>();
        string t = Regex.Replace(text, @"N?'(?:[^']|'')*'", m => { strs.Add(m.Value.Replace(@"\", @"\\")); return "\u0001" + (strs.Count - 1) + "\u0002"; });
        t = Regex.Replace(t, @"--[^\r\n]*|/\*.*?\*/", " ", RegexOptions.Singleline);
        t = SetOptions.Replace(t, " ");
        t = Regex.Replace(t, @"\[((?:[^\]]|\]\])*)\]", m => "`" + m.Groups[1].Value.Replace("]]", "]").Replace("`", "``") + "`");
        t = Regex.Replace(t, @"\s*\bWITH\s*\(\s*(?:NOLOCK|ROWLOCK|UPDLOCK|READPAST|HOLDLOCK|READUNCOMMITTED|PAGLOCK|TABLOCK)(?:\s*,\s*\w+)*\s*\)", " ", I);
        t = Regex.Replace(t, @"\(\s*NOLOCK\s*\)", " ", I);
        t = Regex.Replace(t, @"(?<![\w`.])(?:dbo|`dbo`)\s*\.\s*", "", I);
        t = Regex.Replace(t, @"\bGETDATE\s*\(\s*\)", "NOW()", I);
        t = IfExists(t);
        t = BitCasts(t);
        t = Top(t);
        t = ProcCall(t, s) ?? t;
        return Regex.Replace(t, "\u0001(\\d+)\u0002", m => strs[int.Parse(m.Groups[1].Value)]).Trim();
    }

    /// <summary>Índice del paréntesis que cierra al de la posición open; -1 si no cierra.</summary>
    static int Close(string t, int open)
    {
        for (int i = open, d = 0; i < t.Length; i++)
            if (t[i] == '(') d++;
            else if (t[i] == ')' && --d == 0) return i;
        return -1;
    }

    static bool IsBitCast(string x) => Regex.IsMatch(x, @"^\s*CAST\s*\(.*\s+AS\s+bit\s*\)\s*$", I);

    // IF [NOT] EXISTS(q) SELECT a ELSE SELECT b  ->  SELECT CASE WHEN [NOT] EXISTS(q) THEN a ELSE b END
    static string IfExists(string t)
    {
        var m = Regex.Match(t, @"^\s*IF\s+(NOT\s+)?EXISTS\s*\(", I);
        if (!m.Success) return t;
        int open = m.Index + m.Length - 1, close = Close(t, open);
        if (close < 0) return t;
        var m2 = Regex.Match(t[(close + 1)..], @"^\s*(?:BEGIN\s+)?SELECT\s+(.*?)\s*;?\s*(?:END\s*)?ELSE\s+(?:BEGIN\s+)?SELECT\s+(.*?)\s*;?\s*(?:END\s*)?;?\s*$", I);
        if (!m2.Success) return t;
        string a = m2.Groups[1].Value, b = m2.Groups[2].Value;
        static string E(string x) => Regex.IsMatch(x, @"\bFROM\b", I) ? "(SELECT " + x + ")" : x;
        return $"SELECT CASE WHEN {m.Groups[1].Value}EXISTS{t[open..(close + 1)]} THEN {E(a)} ELSE {E(b)} END" +
               (IsBitCast(a) || IsBitCast(b) ? $" AS `{BitMark}`" : "");
    }

    // CAST(x AS bit) -> (0<>(x)); como elemento de un SELECT lleva además el alias marcado para viajar como BIT.
    static string BitCasts(string t)
    {
        var ms = Regex.Matches(t, @"\bCAST\s*\(", I);
        for (int i = ms.Count - 1; i >= 0; i--)
        {
            int open = ms[i].Index + ms[i].Length - 1, close = Close(t, open);
            if (close < 0) continue;
            var mm = Regex.Match(t[(open + 1)..close], @"^(.*)\s+AS\s+bit\s*$", I);
            if (!mm.Success) continue;
            string repl = $"(0<>({mm.Groups[1].Value}))", before = t[..ms[i].Index], after = t[(close + 1)..];
            var ma = Regex.Match(after, @"^(?:\s+AS)?\s*(`[^`]*`|(?!FROM\b)[A-Za-z_]\w*)?\s*(?=,|\bFROM\b|;|$)", I);
            if (ma.Success && Regex.IsMatch(before, @"(\bSELECT|,)\s*$", I))
            {
                repl += $" AS `{BitMark}{ma.Groups[1].Value.Trim('`')}` ";
                after = after[ma.Length..];
            }
            t = before + repl + after;
        }
        return t;
    }

    // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n (al final de ese SELECT, dentro de sus paréntesis)
    static string Top(string t)
    {
        for (Match m; (m = Regex.Match(t, @"\bSELECT\s+(DISTINCT\s+)?TOP\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))\s+", I)).Success;)
        {
            string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
            int start = m.Index + m.Length, i = start;
            for (int d = 0; i < t.Length; i++)
            {
                if (t[i] == '(') d++;
                else if (t[i] == ')') { if (d-- == 0) break; }
                else if (t[i] == ';' && d == 0) break;
            }
            int j = i; while (j > start && char.IsWhiteSpace(t[j - 1])) j--;
            t = t[..m.Index] + "SELECT " + m.Groups[1].Value + t[start..j] + " LIMIT " + n + t[j..];
        }
        return t;
    }

    // "SP_X 1,2,@p" / "EXEC SP_X @a=1" -> CALL SP_X(...) con los argumentos en el orden de los parámetros declarados.
    static string ProcCall(string t, Session s)
    {
        var m = Regex.Match(t, @"^\s*(EXEC(?:UTE)?\s+)?(?:`?\w+`?\s*\.\s*)*`?(\w+)`?(?:\s+(.*?))?\s*;?\s*$", I);
        if (!m.Success || (!m.Groups[1].Success && Keywords.Contains(m.Groups[2].Value))) return null;
        string proc = m.Groups[2].Value, rest = m.Groups[3].Value.Trim();
        var args = new List<string>();
        for (int i = 0, d = 0, st = 0; i <= rest.Length && rest.Length > 0; i++)
        {
            if (i == rest.Length || (rest[i] == ',' && d == 0)) { args.Add(rest[st..i].Trim()); st = i + 1; }
            else if (rest[i] == '(') d++;
            else if (rest[i] == ')') d--;
        }
        var named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); var pos = new List<string>();
        foreach (var a0 in args)
        {
            string a = Regex.Replace(a0, @"\s+OUT(?:PUT)?$", "", I);
            var mn = Regex.Match(a, @"^@(\w+)\s*=\s*(.*)$", I);
            if (mn.Success) named[mn.Groups[1].Value] = mn.Groups[2].Value; else pos.Add(a);
        }
        var decl = s.Params(proc); var outArgs = new List<string>();
        if (decl.Length == 0) outArgs.AddRange(pos.Concat(named.Values));
        for (int i = 0; i < decl.Length; i++)
        {
            string n = decl[i].Name.TrimStart('@'), v;
            if (named.TryGetValue(n, out v) || (n.StartsWith("p_") && named.TryGetValue(n[2..], out v))) outArgs.Add(v);
            else if (i < pos.Count) outArgs.Add(pos[i]);
            else outArgs.Add(decl[i].Out ? "@o__" + i : "NULL");
        }
        return $"CALL `{proc}`({string.Join(", ", outArgs)})";
    }
}
