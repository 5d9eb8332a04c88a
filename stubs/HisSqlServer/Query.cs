// Part of the HIS SQL Server stand-in: runs the one query shape the program sends,
//   SELECT expr [AS name], ... FROM table alias [JOIN table alias ON a.col = b.col]... WHERE col = @param
// over the tables of the data file (JSON: table name -> list of rows). An expression is a column
// ([alias.]col), N'text' or FORMAT(column, '.NET date format'). Anything else is refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace HisSqlServer
{
    public class Query
    {
        public class Column
        {
            public string Name;
            public JTokenType Type;
        }

        private static readonly Regex Shape = new Regex(
            @"^SELECT (?<select>.+?) FROM (?<table>\w+) (?<alias>\w+)(?<joins>( JOIN \w+ \w+ ON [\w.]+ ?= ?[\w.]+)*) WHERE (?<where>[\w.]+) ?= ?(?<param>@\w+)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Join = new Regex(@"JOIN (?<table>\w+) (?<alias>\w+) ON (?<left>[\w.]+) ?= ?(?<right>[\w.]+)", RegexOptions.IgnoreCase);
        private static readonly Regex Format = new Regex(@"^FORMAT\((?<col>[\w.]+), ?'(?<fmt>[^']*)'\)$", RegexOptions.IgnoreCase);
        private static readonly Regex Literal = new Regex(@"^N?'(?<text>[^']*)'$");

        private readonly Match _match;
        private readonly Dictionary<string, string> _parameters;
        private JObject _data;

        public Query(string sql, Dictionary<string, string> parameters)
        {
            _match = Shape.Match(Regex.Replace(sql.Trim().TrimEnd(';'), @"\s+", " "));
            if (!_match.Success) throw new NotSupportedException("Statement not served by this stand-in: " + sql.Trim());
            _parameters = parameters;
        }

        public List<JToken[]> Run(JObject data, out List<Column> columns)
        {
            _data = data;
            // The rows of the FROM table, then each inner join, each row a map alias -> table row.
            var rows = Table(data, _match.Groups["table"].Value)
                .Select(r => new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase) { [_match.Groups["alias"].Value] = r }).ToList();
            var tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { [_match.Groups["alias"].Value] = _match.Groups["table"].Value };
            foreach (Match j in Join.Matches(_match.Groups["joins"].Value))
            {
                string alias = j.Groups["alias"].Value;
                tables[alias] = j.Groups["table"].Value;
                List<JObject> joined = Table(data, j.Groups["table"].Value);
                rows = rows.SelectMany(r => joined.Select(t => new Dictionary<string, JObject>(r, StringComparer.OrdinalIgnoreCase) { [alias] = t }))
                           .Where(r => Same(Value(r, j.Groups["left"].Value, tables), Value(r, j.Groups["right"].Value, tables))).ToList();
            }
            string param = _match.Groups["param"].Value;
            if (!_parameters.TryGetValue(param, out string wanted)) throw new ArgumentException("Must declare the scalar variable \"" + param + "\".");
            // The WHERE test compares the text form of the column value with the parameter text,
            // exactly and case by case, and a null never matches. SQL Server compares typed values
            // under the column's collation, so under a case-insensitive collation 'abc' matches
            // 'ABC' there but not here.
            rows = rows.Where(r => Same(Value(r, _match.Groups["where"].Value, tables), wanted)).ToList();

            var expressions = SplitTopLevel(_match.Groups["select"].Value);
            columns = new List<Column>();
            var result = rows.Select(_ => new JToken[expressions.Count]).ToList();
            for (int c = 0; c < expressions.Count; c++)
            {
                Match named = Regex.Match(expressions[c], @"^(?<expr>.+?)(?: AS (?<name>\w+))?$", RegexOptions.IgnoreCase);
                string expr = named.Groups["expr"].Value.Trim();
                Match format = Format.Match(expr), literal = Literal.Match(expr);
                var column = new Column { Name = named.Groups["name"].Success ? named.Groups["name"].Value : expr.Split('.').Last(), Type = JTokenType.String };
                // A column's type is taken from the first non-null value of that column in the
                // data file, and only a JSON date or integer gets a non-text type. A real table
                // declares its types, so here an empty table or an all-null column is reported as
                // text, and so is a decimal or boolean value.
                if (!format.Success && !literal.Success)
                    column.Type = Table(data, tables[Owner(data, expr, tables)]).Select(t => Lookup(t, expr.Split('.').Last())?.Type)
                                      .FirstOrDefault(t => t != null && t != JTokenType.Null) ?? JTokenType.String;
                columns.Add(column);
                for (int r = 0; r < rows.Count; r++)
                {
                    if (literal.Success) result[r][c] = literal.Groups["text"].Value;
                    else if (format.Success)
                    {
                        JToken date = Value(rows[r], format.Groups["col"].Value, tables);
                        result[r][c] = date == null || date.Type == JTokenType.Null ? null
                            : (JToken)date.Value<DateTime>().ToString(format.Groups["fmt"].Value, CultureInfo.InvariantCulture);
                    }
                    else result[r][c] = Value(rows[r], expr, tables);
                }
            }
            return result;
        }

        private static List<JObject> Table(JObject data, string name) =>
            (data.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase))?.Value as JArray
             ?? throw new ArgumentException("Invalid object name '" + name + "'.")).Cast<JObject>().ToList();

        private static JToken Lookup(JObject row, string column) =>
            row.Properties().FirstOrDefault(p => p.Name.Equals(column, StringComparison.OrdinalIgnoreCase))?.Value;

        // The alias of the table that holds a column: its prefix, or the one joined table that has it.
        private static string Owner(JObject data, string reference, Dictionary<string, string> tables)
        {
            string[] parts = reference.Split('.');
            if (parts.Length == 2)
                return tables.ContainsKey(parts[0]) ? parts[0] : throw new ArgumentException("The multi-part identifier \"" + reference + "\" could not be bound.");
            var owners = tables.Where(t => Table(data, t.Value).Any(r => Lookup(r, reference) != null)).Select(t => t.Key).ToList();
            if (owners.Count > 1) throw new ArgumentException("Ambiguous column name '" + reference + "'.");
            return owners.Count == 1 ? owners[0] : throw new ArgumentException("Invalid column name '" + reference + "'.");
        }

        private JToken Value(Dictionary<string, JObject> row, string reference, Dictionary<string, string> tables) =>
            Lookup(row[Owner(_data, reference, tables)], reference.Split('.').Last());

        private static bool Same(JToken a, string b) => a != null && a.Type != JTokenType.Null && b != null && a.ToString() == b;

        private static bool Same(JToken a, JToken b) => b != null && Same(a, b.ToString());

        private static List<string> SplitTopLevel(string list)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < list.Length; i++)
            {
                char ch = list[i];
                if (ch == '\'') quoted = !quoted;
                else if (!quoted && ch == '(') depth++;
                else if (!quoted && ch == ')') depth--;
                else if (!quoted && depth == 0 && ch == ',')
                {
                    parts.Add(list.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            parts.Add(list.Substring(start).Trim());
            return parts;
        }
    }
}
