// Stand-in: SQL generation of the small EF6 provider for PostgreSQL (see PgProviderServices.cs).
// Every relational node becomes a SELECT of its own, nested as a subquery under the name of the
// variable that binds it; row-valued columns (the two sides of a join) are flattened to
// "outer_inner" column names. Constants are sent as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace PostgreSqlEF6
{
    internal class PgSqlGenerator
    {
        private readonly NpgsqlCommand command = new NpgsqlCommand();
        private readonly DbProviderManifest manifest;
        private readonly Dictionary<string, string> alias = new Dictionary<string, string>();
        private int count;

        private PgSqlGenerator(DbProviderManifest manifest)
        {
            this.manifest = manifest;
        }

        public static NpgsqlCommand CreateCommand(DbProviderManifest manifest, DbCommandTree tree)
        {
            var generator = new PgSqlGenerator(manifest);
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
            return Quote(set.Schema ?? "public") + "." + Quote(set.Table ?? set.Name);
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
            if (structural == null)
                return new[] { ColumnName(prefix) };
            return structural.Members.OfType<EdmProperty>().SelectMany(p => Columns(p.TypeUsage, Join(prefix, p.Name)));
        }

        private static TypeUsage ElementType(DbExpression collection)
        {
            return ((CollectionType)collection.ResultType.EdmType).TypeUsage;
        }

        // A scan is named directly; any other input is a subquery.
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
                case DbExpressionKind.Limit:
                    {
                        var l = (DbLimitExpression)e;
                        return "SELECT * FROM " + From(l.Argument, NewAlias("Limit_")) + " LIMIT " + Expr(l.Limit);
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    {
                        var j = (DbJoinExpression)e;
                        var kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ";
                        return "SELECT " + JoinColumns(new[] { j.Left, j.Right }) + " FROM " + From(j.Left) + kind + From(j.Right) + " ON " + Expr(j.JoinCondition);
                    }
                default:
                    // Relational kinds other than these seven, such as Skip, Distinct, CrossJoin
                    // or UnionAll, throw in this stub, whereas Npgsql's EF6 provider translates
                    // them.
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
            // Only non-distinct Count is translated here; Npgsql's EF6 provider also translates
            // Sum, Min, Max, Average and distinct aggregates.
            if (a.Function.Name != "Count" || a.Distinct)
                throw new NotSupportedException("PostgreSqlEF6: " + a.Function.Name);
            return "CAST(COUNT(" + string.Join(", ", a.Arguments.Select(Expr)) + ") AS int4)";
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
            return Columns(e.ResultType, "").Select(c => new KeyValuePair<string, string>(Join(prefix, c), Path(e, c)));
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
            if (suffix.Length > 0)
                names.Add(suffix);
            var path = ColumnName(string.Join("_", names));
            if (e.ExpressionKind == DbExpressionKind.VariableReference)
            {
                var name = ((DbVariableReferenceExpression)e).VariableName;
                string target;
                return Quote(alias.TryGetValue(name, out target) ? target : name) + "." + Quote(path);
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
                    return "CAST(NULL AS " + manifest.GetStoreType(e.ResultType).EdmType.Name + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    return Path(e, "");
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.IsNull:
                    {
                        var argument = ((DbIsNullExpression)e).Argument;
                        return "(" + Expand(argument, "").First().Value + " IS NULL)";
                    }
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                default:
                    // Scalar kinds outside this list, for instance LessThan, Not, Like,
                    // arithmetic, Case and Cast, throw in this stub, while Npgsql's EF6 provider
                    // generates SQL for them.
                    throw new NotSupportedException("PostgreSqlEF6: " + e.ExpressionKind);
            }
        }

        private string Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + Expr(b.Left) + op + Expr(b.Right) + ")";
        }

        /// <summary>
        /// Only Edm.IndexOf is accepted in this stub; Npgsql's EF6 provider maps many other
        /// canonical functions, such as ToUpper and Substring.
        /// </summary>
        private string Function(DbFunctionExpression f)
        {
            // String.Contains arrives as Edm.IndexOf(search, text) > 0: 1-based and 0 when not
            // found, as strpos.
            if (f.Function.NamespaceName != "Edm" || f.Function.Name != "IndexOf")
                throw new NotSupportedException("PostgreSqlEF6: " + f.Function.FullName);
            return "strpos(" + Expr(f.Arguments[1]) + ", " + Expr(f.Arguments[0]) + ")";
        }

        private string Insert(DbInsertCommandTree tree)
        {
            var columns = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name));
            var values = tree.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value));
            var sql = "INSERT INTO " + Table(tree.Target.Expression) + " AS " + Quote(tree.Target.VariableName)
                + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
            return sql + Returning(tree.Returning);
        }

        private string Update(DbUpdateCommandTree tree)
        {
            var sets = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value));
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
