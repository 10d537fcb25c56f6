// Stand-in for an EF6 store provider for PostgreSQL, which no registry here serves: turns the command trees that
// EF6 builds for the model's jobs into PostgreSQL, every constant a command parameter. Any other expression kind
// throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace PgEntityProvider
{
    internal class PgSqlGenerator
    {
        private static readonly Dictionary<DbExpressionKind, string> Comparisons = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" }, { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
        };

        private readonly DbProviderManifest manifest;
        private readonly NpgsqlCommand command = new NpgsqlCommand();
        private int aliases;

        private PgSqlGenerator(DbProviderManifest manifest)
        {
            this.manifest = manifest;
        }

        public static NpgsqlCommand CreateCommand(DbProviderManifest manifest, DbCommandTree tree)
        {
            PgSqlGenerator generator = new PgSqlGenerator(manifest);
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
            {
                generator.Parameter(parameter.Key, parameter.Value, null);
            }
            generator.command.CommandText = generator.Statement(tree);
            return generator.command;
        }

        private string Statement(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Sql(query.Query);
                case DbInsertCommandTree insert:
                    IEnumerable<DbSetClause> values = insert.SetClauses.Cast<DbSetClause>();
                    return "INSERT INTO " + Target(insert.Target) + " (" + string.Join(", ", values.Select(c => Column(c.Property))) +
                        ") VALUES (" + string.Join(", ", values.Select(c => Sql(c.Value))) + ")" + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + Target(update.Target) + " SET " +
                        string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property) + " = " + Sql(c.Value))) +
                        " WHERE " + Sql(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + Target(delete.Target) + " WHERE " + Sql(delete.Predicate);
                default:
                    throw new NotSupportedException(tree.CommandTreeKind.ToString());
            }
        }

        private string Sql(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Quote(scan.Target.Table ?? scan.Target.Name);
                case DbProjectExpression project:
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbSortExpression sort:
                    return "SELECT * FROM " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbSkipExpression skip:
                    return "SELECT * FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " OFFSET " + Sql(skip.Count);
                case DbLimitExpression limit:
                    return "SELECT * FROM (" + Sql(limit.Argument) + ") AS " + Quote("Input" + ++aliases) + " LIMIT " + Sql(limit.Limit);
                case DbGroupByExpression groupBy:
                    ReadOnlyMetadataCollection<EdmProperty> names = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    List<string> keys = groupBy.Keys.Select(Sql).ToList();
                    return "SELECT " + string.Join(", ", keys.Concat(groupBy.Aggregates.Select(Aggregate)).Select((column, i) => column + " AS " + Quote(names[i].Name))) +
                        " FROM (" + Sql(groupBy.Input.Expression) + ") AS " + Quote(groupBy.Input.VariableName) +
                        (groupBy.Keys.Count == 0 ? "" : " GROUP BY " + string.Join(", ", keys));
                case DbComparisonExpression comparison:
                    return "(" + Sql(comparison.Left) + " " + Comparisons[comparison.ExpressionKind] + " " + Sql(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + Sql(isEmpty.Argument) + "))";
                case DbCaseExpression @case:
                    return "CASE" + string.Concat(@case.When.Select((when, i) => " WHEN " + Sql(when) + " THEN " + Sql(@case.Then[i]))) +
                        " ELSE " + Sql(@case.Else) + " END";
                case DbConstantExpression constant:
                    return Parameter("c" + command.Parameters.Count, constant.ResultType, constant.Value);
                case DbNullExpression _:
                    return "NULL";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbPropertyExpression property:
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName);
                case DbNewInstanceExpression newInstance when newInstance.ResultType.EdmType is CollectionType:
                    return string.Join(" UNION ALL ", newInstance.Arguments.Select(row => "SELECT " + Columns(row)));
                default:
                    // Any expression kind not matched above, such as arithmetic, LIKE, casts,
                    // joins or function calls, throws NotSupportedException here, whereas the
                    // Npgsql EF6 provider translates those into PostgreSQL.
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private string Columns(DbExpression projection)
        {
            if (projection is DbNewInstanceExpression row && row.ResultType.EdmType is RowType type)
            {
                return string.Join(", ", row.Arguments.Select((column, i) => Sql(column) + " AS " + Quote(type.Properties[i].Name)));
            }
            return Sql(projection) + " AS " + Quote("X");
        }

        private string Aggregate(DbAggregate aggregate)
        {
            if (aggregate is DbFunctionAggregate count && count.Function.Name == "Count" && !count.Distinct)
            {
                return "CAST(COUNT(" + Sql(count.Arguments[0]) + ") AS int4)";
            }
            // Only a non-distinct Count is handled; Sum, Min, Max, Avg and distinct counts throw
            // here, while the Npgsql EF6 provider translates them.
            throw new NotSupportedException(aggregate.GetType().Name);
        }

        private string From(DbExpressionBinding input)
        {
            return "(" + Sql(input.Expression) + ") AS " + Quote(input.VariableName);
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(key => Sql(key.Expression) + (key.Ascending ? " ASC" : " DESC")));
        }

        private string Target(DbExpressionBinding target)
        {
            EntitySetBase table = ((DbScanExpression)target.Expression).Target;
            return Quote(table.Table ?? table.Name) + " AS " + Quote(target.VariableName);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns(returning);
        }

        private static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        private string Parameter(string name, TypeUsage type, object value)
        {
            command.Parameters.Add(new NpgsqlParameter(name, value) { DataTypeName = manifest.GetStoreType(type).EdmType.Name });
            return "@" + name;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
