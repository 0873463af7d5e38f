// Stand-in: part of the small EF 4 store provider for PostgreSQL (see PgProviderFactory.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace AssDAL.PostgreSql
{
    /// <summary>
    /// Writes PostgreSQL for the command trees that the context's queries, saves and function imports produce;
    /// anything else throws NotSupportedException.
    /// Each relational expression becomes one SELECT whose columns are named by the dotted path of its element
    /// type's properties ("Extent1.StuID" for a join), and a binding's variable name is its subquery's alias.
    /// Constants are sent as parameters.
    /// </summary>
    sealed class PgSqlGenerator
    {
        static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " }, { DbExpressionKind.GreaterThan, " > " },
            { DbExpressionKind.LessThanOrEquals, " <= " }, { DbExpressionKind.GreaterThanOrEquals, " >= " },
        };

        readonly NpgsqlCommand command;

        public PgSqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        public static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                // Only Int32, String and DateTime parameters are supported. Every other type
                // throws.
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.String: return DbType.String;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                default: throw new NotSupportedException("Parameter type " + type.EdmType.Name);
            }
        }

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Relation(query.Query);
                // Inserts that must read back store-generated values fall through to the throw.
                case DbInsertCommandTree insert when insert.Returning == null:
                    var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + Table(insert.Target) + " (" + string.Join(", ", sets.Select(s => ColumnName(s)))
                        + ") VALUES (" + string.Join(", ", sets.Select(s => Scalar(s.Value))) + ")";
                // Updates that must read values back, or have nothing to set, also throw.
                case DbUpdateCommandTree update when update.Returning == null && update.SetClauses.Count > 0:
                    return "UPDATE " + Table(update.Target) + " AS " + Quote(update.Target.VariableName) + " SET "
                        + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(s => ColumnName(s) + " = " + Scalar(s.Value)))
                        + " WHERE " + Scalar(update.Predicate);
                case DbFunctionCommandTree function:
                    // Arguments are referenced by the function's declared parameter names, so the
                    // command must hold parameters under exactly those names.
                    return "SELECT * FROM " + Quote(function.EdmFunction.Name)
                        + "(" + string.Join(", ", function.EdmFunction.Parameters.Select(p => "@" + p.Name)) + ")";
                default:
                    throw new NotSupportedException("Command tree " + tree.GetType().Name);
            }
        }

        string Relation(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Quote(scan.Target.Name);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + string.Join(", ", Columns(project.Projection, "")) + " FROM " + From(project.Input);
                case DbSortExpression sort:
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => Scalar(k.Expression) + (k.Ascending ? "" : " DESC")));
                // Limits WITH TIES are not handled and throw.
                case DbLimitExpression limit when !limit.WithTies:
                    // Every other relational expression is one SELECT with no LIMIT of its own, ORDER BY included.
                    return Relation(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                // Full outer joins throw. Cross joins and apply forms are not DbJoinExpression
                // cases, so they throw as well.
                case DbJoinExpression join when e.ExpressionKind != DbExpressionKind.FullOuterJoin:
                    var bindings = new[] { join.Left, join.Right };
                    return "SELECT " + string.Join(", ", bindings.SelectMany(b => Paths(((CollectionType)b.Expression.ResultType.EdmType).TypeUsage.EdmType)
                            .Select(path => Quote(b.VariableName) + "." + Quote(path) + " AS " + Quote(b.VariableName + "." + path))))
                        + " FROM " + From(join.Left) + (e.ExpressionKind == DbExpressionKind.InnerJoin ? " JOIN " : " LEFT JOIN ")
                        + From(join.Right) + " ON " + Scalar(join.JoinCondition);
                default:
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        string Scalar(DbExpression e)
        {
            switch (e)
            {
                case DbPropertyExpression _:
                    return Column(e, "");
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    var name = "c" + command.Parameters.Count;
                    command.Parameters.AddWithValue(name, constant.Value);
                    return "@" + name;
                case DbNullExpression _:
                    return "NULL";
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + Operators[e.ExpressionKind] + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";
                // Arithmetic, casts, function calls, LIKE, IN and case expressions are not handled
                // and throw.
                default:
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        /// <summary>The select list for a projection: a row is flattened into one column per primitive property.</summary>
        IEnumerable<string> Columns(DbExpression e, string name)
        {
            if (e is DbNewInstanceExpression instance)
            {
                return ((StructuralType)e.ResultType.EdmType).Members.Zip(instance.Arguments, (m, a) => Columns(a, Dotted(name, m.Name))).SelectMany(c => c);
            }
            return Paths(e.ResultType.EdmType).Select(path => (path == "" ? Scalar(e) : Column(e, path)) + " AS " + Quote(Dotted(name, path)));
        }

        /// <summary>The dotted paths of a type's primitive properties; a primitive type has the one empty path.</summary>
        static IEnumerable<string> Paths(EdmType type)
        {
            return type is PrimitiveType
                ? new[] { "" }
                : ((StructuralType)type).Members.OfType<EdmProperty>().SelectMany(m => Paths(m.TypeUsage.EdmType).Select(p => Dotted(m.Name, p)));
        }

        static string Column(DbExpression e, string path)
        {
            switch (e)
            {
                case DbPropertyExpression property:
                    return Column(property.Instance, Dotted(property.Property.Name, path));
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName) + "." + Quote(path);
                default:
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        string From(DbExpressionBinding binding)
        {
            return "(" + Relation(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        static string Table(DbExpressionBinding target)
        {
            return Quote(((DbScanExpression)target.Expression).Target.Name);
        }

        static string ColumnName(DbSetClause clause)
        {
            return Quote(((DbPropertyExpression)clause.Property).Property.Name);
        }

        static string Dotted(string head, string tail)
        {
            return head == "" ? tail : tail == "" ? head : head + "." + tail;
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
