// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0): rewrites a statement in the
// Access dialect into one SQLite reads the same way. It works on tokens, so string literals are
// never touched, and on parenthesised groups, so an operand or a subquery is seen whole.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.OleDb
{
    internal sealed class AccessSql
    {
        private enum Kind { Word, Number, Text, Date, Name, Marker, Symbol, Group }

        private sealed class Token
        {
            public Kind Kind;
            public string Text;
            public List<Token> Items;

            public Token(Kind kind, string text)
            {
                Kind = kind;
                Text = text;
            }

            public bool Is(string word)
            {
                return (Kind == Kind.Word || Kind == Kind.Symbol) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            }
        }

        private static readonly Dictionary<string, AccessSql> s_cache = new Dictionary<string, AccessSql>();

        // Access functions served by a registered function (AccessFunctions) or a SQLite one.
        private static readonly Dictionary<string, string> s_functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Val", "ACC_VAL" }, { "IsNumeric", "ACC_ISNUMERIC" }, { "DateValue", "ACC_DATEVALUE" },
            { "DateDiff", "ACC_DATEDIFF" }, { "DatePart", "ACC_DATEPART" }, { "Month", "ACC_MONTH" },
            { "MonthName", "ACC_MONTHNAME" }, { "Format", "ACC_FORMAT" }, { "Left", "ACC_LEFT" },
            { "Right", "ACC_RIGHT" }, { "InStrRev", "ACC_INSTRREV" }, { "Mid", "substr" }, { "Chr", "char" }
        };

        // Words and symbols that end an operand of '&' (everything that binds less tightly).
        private static readonly HashSet<string> s_operandEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ",", ";", "=", "<>", "<", ">", "<=", ">=", "!=", "==",
            "AND", "OR", "NOT", "XOR", "EQV", "IMP", "LIKE", "BETWEEN", "IS", "IN", "EXISTS", "SELECT", "DISTINCT",
            "DISTINCTROW", "ALL", "TOP", "FROM", "WHERE", "SET", "AS", "ON", "BY", "GROUP", "ORDER", "HAVING", "UNION",
            "VALUES", "INTO", "JOIN", "INNER", "OUTER", "LEFT", "RIGHT", "ASC", "DESC", "LIMIT", "UPDATE", "INSERT",
            "DELETE", "CASE", "WHEN", "THEN", "ELSE", "END"
        };

        // Functions (as named after the rewrite) whose result is text, and whose result is a whole number.
        private static readonly HashSet<string> s_textFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ACC_CONCAT", "ACC_FORMAT", "ACC_LEFT", "ACC_RIGHT", "ACC_MONTHNAME", "substr", "char", "trim", "ltrim", "rtrim"
        };

        private static readonly HashSet<string> s_integerFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "COUNT", "ACC_MONTH", "ACC_DATEPART", "ACC_DATEDIFF", "ACC_ISNUMERIC", "ACC_INSTRREV"
        };

        private static readonly HashSet<string> s_joinWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "INNER", "LEFT", "RIGHT", "OUTER", "JOIN"
        };

        private readonly List<string> _markers = new List<string>();

        /// <summary>
        /// The statement as SQLite reads it. Its parameter markers are named @__p0, @__p1 ... in
        /// the order the original '?' and '@name' markers stood.
        /// </summary>
        internal string Sql { get; private set; }

        /// <summary>
        /// One entry per marker, in order: null for '?', the name (without '@') for '@name'.
        /// </summary>
        internal IList<string> Markers
        {
            get { return _markers; }
        }

        /// <summary>
        /// One entry per column of the (first) select list: the type Access gives it from its
        /// expression (TEXT, INTEGER, REAL, DATETIME), or "" when the expression does not tell, as
        /// for a table's column. SQLite declares no type for an expression, so the reader takes
        /// this one when no row gives it a value.
        /// </summary>
        internal IList<string> ColumnTypes { get; private set; }

        internal static string MarkerName(int index)
        {
            return "@__p" + index.ToString(CultureInfo.InvariantCulture);
        }

        internal static AccessSql Translate(string sql)
        {
            lock (s_cache)
            {
                AccessSql translated;
                if (!s_cache.TryGetValue(sql, out translated))
                {
                    translated = new AccessSql();
                    List<Token> tokens = translated.Group(translated.Tokenize(sql));
                    Rewrite(tokens, true);
                    translated.Sql = Emit(tokens);
                    translated.ColumnTypes = SelectTypes(tokens);
                    if (s_cache.Count > 2000)
                    {
                        s_cache.Clear();
                    }
                    s_cache[sql] = translated;
                }
                return translated;
            }
        }

        #region Tokens

        private List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    // 'text' stays; "text" is a string in Access and becomes 'text'.
                    StringBuilder text = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == c)
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == c)
                            {
                                text.Append(c);
                                i += 2;
                                continue;
                            }
                            break;
                        }
                        text.Append(sql[i]);
                        i++;
                    }
                    if (i >= sql.Length)
                    {
                        throw new OleDbException("Syntax error in string in query expression '" + sql.Substring(start) + "'.");
                    }
                    i++;
                    tokens.Add(new Token(Kind.Text, Quote(text.ToString())));
                }
                else if (c == '#')
                {
                    int close = sql.IndexOf('#', i + 1);
                    DateTime date;
                    if (close < 0 || !AccessData.TryParseDate(sql.Substring(i + 1, close - i - 1), out date))
                    {
                        throw new OleDbException("Syntax error in date in query expression '" + sql.Substring(i, close < 0 ? sql.Length - i : close - i + 1) + "'.");
                    }
                    tokens.Add(new Token(Kind.Date, Quote(AccessData.FormatDate(date))));
                    i = close + 1;
                }
                else if (c == '[' || c == '`')
                {
                    int close = sql.IndexOf(c == '[' ? ']' : '`', i + 1);
                    close = close < 0 ? sql.Length : close;
                    string name = sql.Substring(i + 1, close - i - 1);
                    i = close + 1;
                    // [alias.column] names a column of a table alias: [alias].[column].
                    string[] parts = name.Split('.');
                    if (parts.Length == 2 && parts[0].Length > 0 && parts[1].Length > 0)
                    {
                        tokens.Add(new Token(Kind.Name, "[" + parts[0] + "]"));
                        tokens.Add(new Token(Kind.Symbol, "."));
                        tokens.Add(new Token(Kind.Name, "[" + parts[1] + "]"));
                    }
                    else
                    {
                        tokens.Add(new Token(Kind.Name, "[" + name + "]"));
                    }
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1]) && !EndsName(tokens)))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.'))
                    {
                        i++;
                    }
                    if (i + 1 < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '+' || sql[i + 1] == '-') && i + 2 < sql.Length && char.IsDigit(sql[i + 2]))))
                    {
                        i += 2;
                        while (i < sql.Length && char.IsDigit(sql[i]))
                        {
                            i++;
                        }
                    }
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$'))
                    {
                        i++;
                    }
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')))
                {
                    i++;
                    if (c == '@')
                    {
                        while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_'))
                        {
                            i++;
                        }
                    }
                    _markers.Add(c == '?' ? null : sql.Substring(start + 1, i - start - 1));
                    tokens.Add(new Token(Kind.Marker, MarkerName(_markers.Count - 1)));
                }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||" || two == "==")
                    {
                        tokens.Add(new Token(Kind.Symbol, two));
                        i += 2;
                    }
                    else
                    {
                        tokens.Add(new Token(Kind.Symbol, c.ToString()));
                        i++;
                    }
                }
            }
            return tokens;
        }

        private static bool EndsName(List<Token> tokens)
        {
            return tokens.Count > 0 && (tokens[tokens.Count - 1].Kind == Kind.Word || tokens[tokens.Count - 1].Kind == Kind.Name);
        }

        private static string Quote(string text)
        {
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Nests the tokens between '(' and ')' into Group tokens.
        /// </summary>
        private List<Token> Group(List<Token> tokens)
        {
            List<Token> root = new List<Token>();
            Stack<List<Token>> open = new Stack<List<Token>>();
            List<Token> current = root;
            foreach (Token token in tokens)
            {
                if (token.Is("("))
                {
                    Token group = new Token(Kind.Group, "") { Items = new List<Token>() };
                    current.Add(group);
                    open.Push(current);
                    current = group.Items;
                }
                else if (token.Is(")") && open.Count > 0)
                {
                    current = open.Pop();
                }
                else
                {
                    current.Add(token);
                }
            }
            return root;
        }

        private static string Emit(List<Token> tokens)
        {
            StringBuilder sql = new StringBuilder();
            Token previous = null;
            foreach (Token token in tokens)
            {
                if (previous != null && !previous.Is(".") && !token.Is(".") && !(token.Kind == Kind.Group && previous.Kind == Kind.Word))
                {
                    sql.Append(' ');
                }
                sql.Append(token.Kind == Kind.Group ? "(" + Emit(token.Items) + ")" : token.Text);
                previous = token;
            }
            return sql.ToString();
        }

        private static Token Word(string text)
        {
            return new Token(Kind.Word, text);
        }

        private static Token Symbol(string text)
        {
            return new Token(Kind.Symbol, text);
        }

        private static Token Parens(IEnumerable<Token> items)
        {
            return new Token(Kind.Group, "") { Items = items.ToList() };
        }

        #endregion

        #region Rewrites

        /// <summary>
        /// Rewrites one level (the statement or the inside of a group), inner groups first.
        /// </summary>
        private static void Rewrite(List<Token> tokens, bool statement)
        {
            foreach (Token token in tokens)
            {
                if (token.Kind == Kind.Group)
                {
                    Rewrite(token.Items, false);
                }
            }
            RewriteTokens(tokens);
            RewriteConcatenation(tokens);
            RewriteTop(tokens);
            if (statement)
            {
                RewriteUpdateJoin(tokens);
            }
        }

        /// <summary>
        /// This stub does not rewrite Access's integer division '\' or its Mod operator, so they
        /// reach SQLite as they stand. It also makes '+' join strings only when a string literal
        /// stands beside it, whereas Access also joins two text columns with '+'.
        /// </summary>
        private static void RewriteTokens(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                Token previous = i > 0 ? tokens[i - 1] : null;
                Token next = i + 1 < tokens.Count ? tokens[i + 1] : null;
                bool qualified = (previous != null && previous.Is(".")) || (next != null && next.Is("."));
                if (token.Kind == Kind.Word && next != null && next.Kind == Kind.Group && !qualified)
                {
                    string name;
                    if (token.Is("IsNull"))
                    {
                        // ISNULL(x) is True (-1) or False (0).
                        tokens[i] = Parens(new[] { Symbol("-"), Parens(new[] { next, Word("IS"), Word("NULL") }) });
                        tokens.RemoveAt(i + 1);
                    }
                    else if (token.Is("CDbl") || token.Is("CSng"))
                    {
                        tokens[i] = Word("CAST");
                        next.Items = new List<Token>(next.Items) { Word("AS"), Word("REAL") };
                    }
                    else if (token.Is("Now") && next.Items.Count == 0)
                    {
                        tokens[i] = Word("datetime");
                        next.Items = new List<Token> { new Token(Kind.Text, "'now'"), Symbol(","), new Token(Kind.Text, "'localtime'") };
                    }
                    else if (token.Is("Date") && next.Items.Count == 0)
                    {
                        tokens[i] = Parens(new[] { Word("date"), Parens(new[] { new Token(Kind.Text, "'now'"), Symbol(","), new Token(Kind.Text, "'localtime'") }),
                            Symbol("||"), new Token(Kind.Text, "' 00:00:00'") });
                        tokens.RemoveAt(i + 1);
                    }
                    else if (s_functions.TryGetValue(token.Text, out name))
                    {
                        tokens[i] = Word(name);
                    }
                }
                else if (token.Kind == Kind.Word && !qualified && (next == null || next.Kind != Kind.Group) && !(previous != null && previous.Is("AS"))
                    && (token.Is("True") || token.Is("Yes") || token.Is("False") || token.Is("No")))
                {
                    // Access keeps True as -1.
                    tokens[i] = new Token(Kind.Number, token.Is("True") || token.Is("Yes") ? "-1" : "0");
                }
                else if (token.Is("*") && previous != null && previous.Is("DELETE"))
                {
                    tokens.RemoveAt(i--);
                }
                else if (token.Is(";") && next != null && next.Is("UNION"))
                {
                    tokens.RemoveAt(i--);
                }
                else if (token.Is("/"))
                {
                    // Access divides in floating point: 7/2 is 3.5.
                    tokens.Insert(i, Symbol("*"));
                    tokens.Insert(i + 1, new Token(Kind.Number, "1.0"));
                    i += 2;
                }
                else if (token.Is("+") && ((previous != null && previous.Kind == Kind.Text) || (next != null && next.Kind == Kind.Text)))
                {
                    // '+' next to a string joins strings.
                    tokens[i] = Symbol("||");
                }
            }
        }

        /// <summary>
        /// a &amp; b &amp; c becomes ACC_CONCAT(a, b, c). An operand runs until a comma, a comparison
        /// or a keyword, as '&amp;' binds less tightly than arithmetic.
        /// </summary>
        private static void RewriteConcatenation(List<Token> tokens)
        {
            int start = 0;
            while (start < tokens.Count)
            {
                int end = start;
                while (end < tokens.Count && !IsOperandEnd(tokens[end]))
                {
                    end++;
                }
                List<Token> run = tokens.GetRange(start, end - start);
                if (run.Any(t => t.Is("&")))
                {
                    List<Token> arguments = new List<Token>();
                    List<Token> operand = new List<Token>();
                    bool empty = false;
                    foreach (Token token in run.Concat(new[] { Symbol("&") }))
                    {
                        if (token.Is("&"))
                        {
                            empty |= operand.Count == 0;
                            if (arguments.Count > 0)
                            {
                                arguments.Add(Symbol(","));
                            }
                            arguments.AddRange(operand);
                            operand = new List<Token>();
                        }
                        else
                        {
                            operand.Add(token);
                        }
                    }
                    if (!empty)
                    {
                        tokens.RemoveRange(start, end - start);
                        tokens.Insert(start, Word("ACC_CONCAT"));
                        tokens.Insert(start + 1, Parens(arguments));
                        end = start + 2;
                    }
                }
                start = end + 1;
            }
        }

        private static bool IsOperandEnd(Token token)
        {
            return (token.Kind == Kind.Word || token.Kind == Kind.Symbol) && s_operandEnds.Contains(token.Text);
        }

        /// <summary>
        /// SELECT TOP n ... becomes SELECT ... LIMIT n; a TOP select that is one part of a UNION
        /// becomes SELECT * FROM (SELECT ... LIMIT n), so the limit stays with its part.
        /// </summary>
        private static void RewriteTop(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("SELECT"))
                {
                    continue;
                }
                int top = i + 1;
                if (top < tokens.Count && tokens[top].Is("DISTINCTROW"))
                {
                    tokens[top] = Word("DISTINCT");
                }
                if (top < tokens.Count && (tokens[top].Is("DISTINCT") || tokens[top].Is("ALL")))
                {
                    top++;
                }
                if (top + 1 >= tokens.Count || !tokens[top].Is("TOP") || tokens[top + 1].Kind != Kind.Number)
                {
                    continue;
                }
                Token count = tokens[top + 1];
                tokens.RemoveRange(top, 2);
                // This stub drops PERCENT, so TOP n PERCENT keeps n rows, whereas Access keeps
                // that percentage of the rows.
                if (top < tokens.Count && tokens[top].Is("PERCENT"))
                {
                    tokens.RemoveAt(top);
                }
                int end = i + 1;
                while (end < tokens.Count && !tokens[end].Is("UNION") && !tokens[end].Is(";"))
                {
                    end++;
                }
                bool compound = end < tokens.Count && tokens[end].Is("UNION");
                for (int back = i - 1; back >= 0 && !compound; back--)
                {
                    compound = tokens[back].Is("UNION");
                    if (tokens[back].Is(";"))
                    {
                        break;
                    }
                }
                if (compound)
                {
                    List<Token> part = tokens.GetRange(i, end - i);
                    part.Add(Word("LIMIT"));
                    part.Add(count);
                    tokens.RemoveRange(i, end - i);
                    tokens.InsertRange(i, new[] { Word("SELECT"), Symbol("*"), Word("FROM"), Parens(part) });
                }
                else
                {
                    // LIMIT keeps exactly n rows, whereas Access's TOP also returns the rows that
                    // tie with the last one under the ORDER BY.
                    tokens.Insert(end, Word("LIMIT"));
                    tokens.Insert(end + 1, count);
                }
            }
        }

        /// <summary>
        /// UPDATE a AS x, b AS y SET x.c = ... and UPDATE a INNER JOIN b ON ... SET ... become
        /// UPDATE a AS x SET c = ... FROM b AS y WHERE (join conditions) AND (where).
        /// </summary>
        private static void RewriteUpdateJoin(List<Token> tokens)
        {
            if (tokens.Count == 0 || !tokens[0].Is("UPDATE"))
            {
                return;
            }
            int set = tokens.FindIndex(t => t.Is("SET"));
            if (set < 0)
            {
                return;
            }
            List<Token> source = tokens.GetRange(1, set - 1);
            List<List<Token>> tables = new List<List<Token>>();
            List<List<Token>> conditions = new List<List<Token>>();
            if (source.Any(t => t.Is(",")))
            {
                tables.AddRange(Split(source, ","));
            }
            else if (ContainsJoin(source))
            {
                FlattenJoin(source, tables, conditions);
            }
            if (tables.Count < 2)
            {
                return;
            }
            int where = tokens.FindIndex(set, t => t.Is("WHERE"));
            List<Token> filter = where < 0 ? new List<Token>() : tokens.GetRange(where + 1, tokens.Count - where - 1);
            List<Token> assignments = tokens.GetRange(set + 1, (where < 0 ? tokens.Count : where) - set - 1);
            List<Token> target = tables[0];
            if (target.Count == 2)
            {
                // SQLite wants AS before the alias of the table being updated.
                target.Insert(1, Word("AS"));
            }
            string table = target[0].Text.Trim('[', ']');
            string alias = target[target.Count - 1].Text.Trim('[', ']');

            List<Token> result = new List<Token> { Word("UPDATE") };
            result.AddRange(target);
            result.Add(Word("SET"));
            bool first = true;
            foreach (List<Token> assignment in Split(assignments, ","))
            {
                // SQLite names the column being set without its table.
                if (assignment.Count > 2 && assignment[1].Is(".")
                    && (string.Equals(assignment[0].Text.Trim('[', ']'), alias, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(assignment[0].Text.Trim('[', ']'), table, StringComparison.OrdinalIgnoreCase)))
                {
                    assignment.RemoveRange(0, 2);
                }
                if (!first)
                {
                    result.Add(Symbol(","));
                }
                result.AddRange(assignment);
                first = false;
            }
            result.Add(Word("FROM"));
            for (int i = 1; i < tables.Count; i++)
            {
                if (i > 1)
                {
                    result.Add(Symbol(","));
                }
                result.AddRange(tables[i]);
            }
            if (filter.Count > 0)
            {
                conditions.Add(filter);
            }
            for (int i = 0; i < conditions.Count; i++)
            {
                result.Add(Word(i == 0 ? "WHERE" : "AND"));
                result.Add(Parens(conditions[i]));
            }
            tokens.Clear();
            tokens.AddRange(result);
        }

        private static bool ContainsJoin(List<Token> tokens)
        {
            return tokens.Any(t => t.Is("JOIN") || (t.Kind == Kind.Group && ContainsJoin(t.Items)));
        }

        /// <summary>
        /// Collects the tables and the ON conditions of a (possibly parenthesised) join.
        /// </summary>
        private static void FlattenJoin(List<Token> tokens, List<List<Token>> tables, List<List<Token>> conditions)
        {
            int i = 0;
            while (i < tokens.Count)
            {
                while (i < tokens.Count && s_joinWords.Contains(tokens[i].Text) && tokens[i].Kind == Kind.Word)
                {
                    i++;
                }
                if (i < tokens.Count && tokens[i].Kind == Kind.Group && ContainsJoin(tokens[i].Items))
                {
                    FlattenJoin(tokens[i].Items, tables, conditions);
                    i++;
                }
                else
                {
                    List<Token> table = new List<Token>();
                    while (i < tokens.Count && !tokens[i].Is("ON") && !(tokens[i].Kind == Kind.Word && s_joinWords.Contains(tokens[i].Text)))
                    {
                        table.Add(tokens[i++]);
                    }
                    if (table.Count > 0)
                    {
                        tables.Add(table);
                    }
                }
                if (i < tokens.Count && tokens[i].Is("ON"))
                {
                    i++;
                    List<Token> condition = new List<Token>();
                    while (i < tokens.Count && !(tokens[i].Kind == Kind.Word && s_joinWords.Contains(tokens[i].Text)))
                    {
                        condition.Add(tokens[i++]);
                    }
                    conditions.Add(condition);
                }
            }
        }

        private static List<string> SelectTypes(List<Token> tokens)
        {
            List<string> types = new List<string>();
            int start = tokens.FindIndex(t => t.Is("SELECT")) + 1;
            if (start == 0)
            {
                return types;
            }
            if (start < tokens.Count && (tokens[start].Is("DISTINCT") || tokens[start].Is("ALL")))
            {
                start++;
            }
            int end = start;
            while (end < tokens.Count && !tokens[end].Is("FROM") && !tokens[end].Is("UNION") && !tokens[end].Is("ORDER") && !tokens[end].Is("LIMIT") && !tokens[end].Is(";"))
            {
                end++;
            }
            foreach (List<Token> column in Split(tokens.GetRange(start, end - start), ","))
            {
                int alias = column.FindIndex(t => t.Is("AS"));
                types.Add(ExpressionType(alias < 0 ? column : column.GetRange(0, alias)));
            }
            return types;
        }

        /// <summary>
        /// Strings joined, a text function or a string are TEXT; a count, a date part or a whole
        /// number INTEGER; Val, Round, CDbl or a number with a point REAL; Date() and Now()
        /// DATETIME. Sum, Max and Min have their argument's type; IIf is TEXT when a branch is,
        /// else the type both branches have.
        /// </summary>
        private static string ExpressionType(List<Token> expression)
        {
            if (expression.Count == 1 && expression[0].Kind == Kind.Group)
            {
                return ExpressionType(expression[0].Items);
            }
            if (expression.Count == 1)
            {
                return expression[0].Kind == Kind.Text ? "TEXT" : expression[0].Kind != Kind.Number ? "" : expression[0].Text.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0 ? "REAL" : "INTEGER";
            }
            if (expression.Count > 1 && (expression[0].Is("date") || expression[0].Is("datetime")) && expression[1].Kind == Kind.Group)
            {
                return "DATETIME";
            }
            if (expression.Any(t => t.Is("||")))
            {
                return "TEXT";
            }
            if (expression.Count != 2 || expression[0].Kind != Kind.Word || expression[1].Kind != Kind.Group)
            {
                return "";
            }
            Token function = expression[0];
            List<List<Token>> arguments = Split(expression[1].Items, ",");
            if (s_textFunctions.Contains(function.Text))
            {
                return "TEXT";
            }
            if (s_integerFunctions.Contains(function.Text))
            {
                return "INTEGER";
            }
            if (function.Is("ACC_VAL") || function.Is("ROUND") || function.Is("CAST"))
            {
                return "REAL";
            }
            if ((function.Is("SUM") || function.Is("MAX") || function.Is("MIN")) && arguments.Count == 1)
            {
                return ExpressionType(arguments[0]);
            }
            if (function.Is("IIF") && arguments.Count == 3)
            {
                string whenTrue = ExpressionType(arguments[1]), whenFalse = ExpressionType(arguments[2]);
                return whenTrue == "TEXT" || whenFalse == "TEXT" ? "TEXT" : whenTrue == whenFalse ? whenTrue : "";
            }
            return "";
        }

        private static List<List<Token>> Split(List<Token> tokens, string separator)
        {
            List<List<Token>> parts = new List<List<Token>> { new List<Token>() };
            foreach (Token token in tokens)
            {
                if (token.Is(separator))
                {
                    parts.Add(new List<Token>());
                }
                else
                {
                    parts[parts.Count - 1].Add(token);
                }
            }
            return parts;
        }

        #endregion
    }
}
