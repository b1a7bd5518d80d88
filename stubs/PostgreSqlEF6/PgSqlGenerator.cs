// Stand-in: SQL generation of the small EF6 provider for PostgreSQL (see PgProviderServices.cs).
// Every relational node becomes a SELECT of its own, nested as a subquery under the name of the
// variable that binds it; row-valued columns (the two sides of a join) are flattened to
// "outer_inner" column names. Constants are sent as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace PostgreSqlEF6
{
    internal class PgSqlGenerator
    {
        private readonly NpgsqlCommand command = new NpgsqlCommand();
        private readonly Dictionary<string, string> alias = new Dictionary<string, string>();
        private int count;

        public static NpgsqlCommand CreateCommand(DbCommandTree tree)
        {
            var generator = new PgSqlGenerator();
            var command = generator.command;
            foreach (var parameter in tree.Parameters)
                generator.AddParameter(parameter.Key, parameter.Value, null);

            if (tree is DbQueryCommandTree)
                command.CommandText = generator.Query(((DbQueryCommandTree)tree).Query);
            else if (tree is DbInsertCommandTree)
                command.CommandText = generator.Insert((DbInsertCommandTree)tree);
            else if (tree is DbUpdateCommandTree)
                command.CommandText = generator.Update((DbUpdateCommandTree)tree);
            else if (tree is DbDeleteCommandTree)
                command.CommandText = generator.Delete((DbDeleteCommandTree)tree);
            else if (tree is DbFunctionCommandTree)
                command.CommandText = generator.Function((DbFunctionCommandTree)tree);
            else
                throw new NotSupportedException(tree.GetType().Name);
            return command;
        }

        private string AddParameter(string name, TypeUsage type, object value)
        {
            var parameter = new NpgsqlParameter { ParameterName = name, Value = value ?? DBNull.Value };
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: parameter.DbType = DbType.Int32; break;
                case PrimitiveTypeKind.Int64: parameter.DbType = DbType.Int64; break;
                case PrimitiveTypeKind.Boolean: parameter.DbType = DbType.Boolean; break;
                case PrimitiveTypeKind.Decimal: parameter.DbType = DbType.Decimal; break;
                case PrimitiveTypeKind.DateTime: parameter.DbType = DbType.DateTime; break;
                case PrimitiveTypeKind.Binary: parameter.DbType = DbType.Binary; break;
                case PrimitiveTypeKind.String: parameter.DbType = DbType.String; break;
            }
            command.Parameters.Add(parameter);
            return "@" + name;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string Table(DbExpression target)
        {
            var set = ((DbScanExpression)target).Target;
            var schema = set.MetadataProperties.Contains("Schema") ? set.MetadataProperties["Schema"].Value as string : null;
            var table = set.MetadataProperties.Contains("Table") ? set.MetadataProperties["Table"].Value as string : null;
            return Quote(schema ?? "public") + "." + Quote(table ?? set.Name);
        }

        private static string Join(string prefix, string name)
        {
            return prefix.Length == 0 ? name : prefix + "_" + name;
        }

        private static string ColumnName(string path)
        {
            return path.Length == 0 ? "X" : path;
        }

        // Columns of a value of this type: their paths, flattened.
        private static IEnumerable<string> Columns(TypeUsage type, string prefix)
        {
            var structural = type.EdmType as StructuralType;
            if (structural == null || structural is AssociationType)
                return new[] { ColumnName(prefix) };
            return structural.Members.OfType<EdmProperty>().SelectMany(p => Columns(p.TypeUsage, Join(prefix, p.Name)));
        }

        private static TypeUsage ElementType(DbExpression collection)
        {
            return ((CollectionType)collection.ResultType.EdmType).TypeUsage;
        }

        private string From(DbExpression input, string name)
        {
            if (input is DbScanExpression)
                return Table(input) + " AS " + Quote(name);
            return "(" + Query(input) + ") AS " + Quote(name);
        }

        private string From(DbExpressionBinding binding)
        {
            return From(binding.Expression, binding.VariableName);
        }

        private string NewAlias(string prefix)
        {
            return prefix + (++count);
        }

        // A relational expression as a complete SELECT.
        private string Query(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(e);
                case DbExpressionKind.Filter:
                    {
                        var f = (DbFilterExpression)e;
                        return "SELECT * FROM " + From(f.Input) + " WHERE " + Expr(f.Predicate);
                    }
                case DbExpressionKind.Project:
                    {
                        var p = (DbProjectExpression)e;
                        return "SELECT " + Select(p.Projection) + " FROM " + From(p.Input);
                    }
                case DbExpressionKind.Sort:
                    {
                        var s = (DbSortExpression)e;
                        return "SELECT * FROM " + From(s.Input) + OrderBy(s.SortOrder);
                    }
                case DbExpressionKind.Skip:
                    {
                        var s = (DbSkipExpression)e;
                        return "SELECT * FROM " + From(s.Input) + OrderBy(s.SortOrder) + " OFFSET " + Expr(s.Count);
                    }
                case DbExpressionKind.Limit:
                    {
                        var l = (DbLimitExpression)e;
                        return "SELECT * FROM " + From(l.Argument, NewAlias("Limit_")) + " LIMIT " + Expr(l.Limit);
                    }
                case DbExpressionKind.Distinct:
                    return "SELECT DISTINCT * FROM " + From(((DbDistinctExpression)e).Argument, NewAlias("Distinct_"));
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                    {
                        var b = (DbBinaryExpression)e;
                        var op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                        return "(" + Query(b.Left) + ")" + op + "(" + Query(b.Right) + ")";
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    {
                        var j = (DbJoinExpression)e;
                        var kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                        return "SELECT " + JoinColumns(new[] { j.Left, j.Right }) + " FROM " + From(j.Left) + kind + From(j.Right) + " ON " + Expr(j.JoinCondition);
                    }
                case DbExpressionKind.CrossJoin:
                    {
                        var j = (DbCrossJoinExpression)e;
                        return "SELECT " + JoinColumns(j.Inputs) + " FROM " + string.Join(" CROSS JOIN ", j.Inputs.Select(From));
                    }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    {
                        var a = (DbApplyExpression)e;
                        var kind = e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " : " LEFT OUTER JOIN LATERAL ";
                        return "SELECT " + JoinColumns(new[] { a.Input, a.Apply }) + " FROM " + From(a.Input) + kind + From(a.Apply)
                            + (e.ExpressionKind == DbExpressionKind.OuterApply ? " ON TRUE" : "");
                    }
                case DbExpressionKind.NewInstance:
                    return string.Join(" UNION ALL ", ((DbNewInstanceExpression)e).Arguments.Select(a => "SELECT " + Select(a)));
                default:
                    throw new NotSupportedException("PostgreSqlEF6: " + e.ExpressionKind);
            }
        }

        private string OrderBy(IEnumerable<DbSortClause> clauses)
        {
            return " ORDER BY " + string.Join(", ", clauses.Select(c => Expr(c.Expression) + (c.Ascending ? " ASC" : " DESC")));
        }

        private static string JoinColumns(IEnumerable<DbExpressionBinding> inputs)
        {
            return string.Join(", ", inputs.SelectMany(i => Columns(ElementType(i.Expression), "")
                .Select(c => Quote(i.VariableName) + "." + Quote(c) + " AS " + Quote(Join(i.VariableName, c)))));
        }

        private string GroupBy(DbGroupByExpression g)
        {
            alias[g.Input.GroupVariableName] = g.Input.VariableName;
            var names = ((RowType)ElementType(g).EdmType).Properties;
            var columns = new List<string>();
            var keys = g.Keys.Select(Expr).ToList();
            for (int i = 0; i < keys.Count; i++)
                columns.Add(keys[i] + " AS " + Quote(names[i].Name));
            for (int i = 0; i < g.Aggregates.Count; i++)
                columns.Add(Aggregate((DbFunctionAggregate)g.Aggregates[i]) + " AS " + Quote(names[keys.Count + i].Name));
            return "SELECT " + string.Join(", ", columns) + " FROM " + From(g.Input.Expression, g.Input.VariableName)
                + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : "");
        }

        private string Aggregate(DbFunctionAggregate a)
        {
            var argument = (a.Distinct ? "DISTINCT " : "") + string.Join(", ", a.Arguments.Select(Expr));
            switch (a.Function.Name)
            {
                case "Count": return "CAST(COUNT(" + argument + ") AS int4)";
                case "BigCount": return "COUNT(" + argument + ")";
                default: return a.Function.Name.ToUpperInvariant() + "(" + argument + ")";
            }
        }

        // The select list of a projection, with its columns flattened.
        private string Select(DbExpression projection)
        {
            return string.Join(", ", Expand(projection, "").Select(c => c.Value + " AS " + Quote(ColumnName(c.Key))));
        }

        private IEnumerable<KeyValuePair<string, string>> Expand(DbExpression e, string prefix)
        {
            var structural = e.ResultType.EdmType as StructuralType;
            if (structural == null)
                return new[] { new KeyValuePair<string, string>(prefix, Expr(e)) };
            if (e.ExpressionKind == DbExpressionKind.NewInstance)
            {
                var members = structural.Members.OfType<EdmProperty>().ToList();
                var arguments = ((DbNewInstanceExpression)e).Arguments;
                return Enumerable.Range(0, members.Count).SelectMany(i => Expand(arguments[i], Join(prefix, members[i].Name)));
            }
            if (e.ExpressionKind == DbExpressionKind.Null)
                return Columns(e.ResultType, "").Select(c => new KeyValuePair<string, string>(Join(prefix, c == "X" ? "" : c), "NULL"));
            return Columns(e.ResultType, "").Select(c => new KeyValuePair<string, string>(Join(prefix, c == "X" ? "" : c), Path(e, c)));
        }

        // A column reached from a variable through properties: "variable"."path_of_properties".
        private string Path(DbExpression e, string suffix)
        {
            var names = new List<string>();
            while (e.ExpressionKind == DbExpressionKind.Property)
            {
                var p = (DbPropertyExpression)e;
                names.Insert(0, p.Property.Name);
                e = p.Instance;
            }
            if (suffix != "X" && suffix.Length > 0)
                names.Add(suffix);
            var path = ColumnName(string.Join("_", names));
            if (e.ExpressionKind == DbExpressionKind.VariableReference)
            {
                var name = ((DbVariableReferenceExpression)e).VariableName;
                string target;
                return Quote(alias.TryGetValue(name, out target) ? target : name) + "." + Quote(path);
            }
            if (e.ExpressionKind == DbExpressionKind.Element)
            {
                var name = NewAlias("Element_");
                return "(SELECT " + Quote(name) + "." + Quote(path) + " FROM " + From(((DbElementExpression)e).Argument, name) + " LIMIT 1)";
            }
            throw new NotSupportedException("PostgreSqlEF6: property of " + e.ExpressionKind);
        }

        // A scalar expression.
        private string Expr(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return AddParameter("p" + command.Parameters.Count, e.ResultType, ((DbConstantExpression)e).Value);
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + PgProviderManifest.StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    return Path(e, "");
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Plus: return Arithmetic(e, " + ");
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus: return "(-" + Expr(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.Not: return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    {
                        var argument = ((DbIsNullExpression)e).Argument;
                        return "(" + Expand(argument, "").First().Value + " IS NULL)";
                    }
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Query(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Element:
                    return "(" + Query(((DbElementExpression)e).Argument) + ")";
                case DbExpressionKind.Cast:
                    return "CAST(" + Expr(((DbCastExpression)e).Argument) + " AS " + PgProviderManifest.StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.Case:
                    {
                        var c = (DbCaseExpression)e;
                        var sql = "CASE";
                        for (int i = 0; i < c.When.Count; i++)
                            sql += " WHEN " + Expr(c.When[i]) + " THEN " + Expr(c.Then[i]);
                        return sql + " ELSE " + Expr(c.Else) + " END";
                    }
                case DbExpressionKind.Like:
                    {
                        var l = (DbLikeExpression)e;
                        return "(" + Expr(l.Argument) + " LIKE " + Expr(l.Pattern)
                            + (l.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Expr(l.Escape)) + ")";
                    }
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                default:
                    throw new NotSupportedException("PostgreSqlEF6: " + e.ExpressionKind);
            }
        }

        private string Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + Expr(b.Left) + op + Expr(b.Right) + ")";
        }

        private string Arithmetic(DbExpression e, string op)
        {
            var a = ((DbArithmeticExpression)e).Arguments;
            return "(" + Expr(a[0]) + op + Expr(a[1]) + ")";
        }

        private string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Expr).ToList();
            if (f.Function.NamespaceName == "Edm")
            {
                switch (f.Function.Name)
                {
                    // IndexOf(search, text) is 1-based and 0 when not found, as strpos.
                    case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                    default: throw new NotSupportedException("PostgreSqlEF6: Edm." + f.Function.Name);
                }
            }
            return Quote(f.Function.Name) + "(" + string.Join(", ", a) + ")";
        }

        private string Insert(DbInsertCommandTree tree)
        {
            var table = Table(tree.Target.Expression) + " AS " + Quote(tree.Target.VariableName);
            var sql = tree.SetClauses.Count == 0
                ? "INSERT INTO " + table + " DEFAULT VALUES"
                : "INSERT INTO " + table + " (" + string.Join(", ", tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                    + ") VALUES (" + string.Join(", ", tree.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value))) + ")";
            return sql + Returning(tree.Returning);
        }

        private string Update(DbUpdateCommandTree tree)
        {
            var sets = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value)).ToList();
            if (sets.Count == 0)
            {
                var key = Quote(((DbScanExpression)tree.Target.Expression).Target.ElementType.KeyMembers[0].Name);
                sets.Add(key + " = " + key);
            }
            return "UPDATE " + Table(tree.Target.Expression) + " AS " + Quote(tree.Target.VariableName) + " SET " + string.Join(", ", sets)
                + " WHERE " + Expr(tree.Predicate) + Returning(tree.Returning);
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            return "DELETE FROM " + Table(tree.Target.Expression) + " AS " + Quote(tree.Target.VariableName) + " WHERE " + Expr(tree.Predicate);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Select(returning);
        }

        private string Function(DbFunctionCommandTree tree)
        {
            var function = tree.EdmFunction;
            var name = Quote(function.Schema ?? "public") + "." + Quote(function.StoreFunctionNameAttribute ?? function.Name);
            return "SELECT * FROM " + name + "(" + string.Join(", ", tree.Parameters.Select(p => "@" + p.Key)) + ")";
        }
    }
}
