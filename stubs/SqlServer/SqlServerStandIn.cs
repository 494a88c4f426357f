// Stand-in for SQL Server, which is not on this machine: the site's EF6 contexts run on SQLite
// (System.Data.SQLite.EF6). This file is compiled into the FIFTHMVC assembly so that EF6 finds the
// DbConfiguration below and System.Data.SQLite registers the STR function. It mends the three
// places where SQLite meets the queries differently from SQL Server, gives the CHARINDEX that EF
// writes for Contains SQL Server's results for Thai text too, and flattens the nested
// sub-selects that EF writes for a projection, which SQLite's parser has too small a stack for.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace FIFTHMVC.SqlServer
{
    public class SqlServerStandInConfiguration : DbConfiguration
    {
        public SqlServerStandInConfiguration()
        {
            SetProviderFactoryResolver(new ProviderFactoryResolver());
            AddInterceptor(new OuterApplyInterceptor());
        }
    }

    /// <summary>
    /// The netstandard SQLiteConnection hands EF no ProviderFactory of its own.
    /// </summary>
    public class ProviderFactoryResolver : IDbProviderFactoryResolver
    {
        public DbProviderFactory ResolveProviderFactory(DbConnection connection)
        {
            return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
        }
    }

    /// <summary>
    /// set.FirstOrDefault(pred).Member inside a projection becomes OUTER APPLY, which SQLite does not
    /// run; the same value as set.Where(pred).Select(m => m.Member).FirstOrDefault() it does.
    /// </summary>
    public class OuterApplyInterceptor : IDbCommandTreeInterceptor
    {
        public void TreeCreated(DbCommandTreeInterceptionContext interceptionContext)
        {
            var query = interceptionContext.Result as DbQueryCommandTree;
            if (query == null) return;
            var rewritten = query.DataSpace == DataSpace.CSpace
                ? query.Query.Accept(new ElementMemberRewriter())
                : query.Query.Accept(new ProjectionMerger());
            interceptionContext.Result = new DbQueryCommandTree(query.MetadataWorkspace, query.DataSpace, rewritten, true, query.UseDatabaseNullSemantics);
        }
    }

    public class ElementMemberRewriter : DefaultExpressionVisitor
    {
        public override DbExpression Visit(DbPropertyExpression expression)
        {
            var element = expression.Instance as DbElementExpression;
            var limit = element == null ? null : element.Argument as DbLimitExpression;
            if (limit == null) return base.Visit(expression);
            var binding = VisitExpression(limit.Argument).Bind();
            return binding.Project(binding.Variable.Property(expression.Property.Name)).Limit(VisitExpression(limit.Limit)).Element();
        }
    }

    /// <summary>
    /// EF writes one nested sub-select for each correlated column of a projection; beyond about
    /// fifteen SQLite's parser stack overflows. On the store tree, a projection over a projection
    /// takes the inner one's columns in place of its references to them.
    /// </summary>
    public class ProjectionMerger : DefaultExpressionVisitor
    {
        public override DbExpression Visit(DbProjectExpression expression)
        {
            var outer = (DbProjectExpression)base.Visit(expression);
            var inner = outer.Input.Expression as DbProjectExpression;
            var row = inner == null ? null : inner.Projection as DbNewInstanceExpression;
            if (row == null || !(row.ResultType.EdmType is RowType)) return outer;
            var columns = ((RowType)row.ResultType.EdmType).Properties.Select((p, i) => new { p.Name, Value = row.Arguments[i] }).ToDictionary(c => c.Name, c => c.Value);
            var substitution = new ColumnSubstitution(outer.Input.VariableName, columns);
            var projection = outer.Projection.Accept(substitution);
            return substitution.WholeRowUsed ? outer : inner.Input.Project(projection);
        }
    }

    public class ColumnSubstitution : DefaultExpressionVisitor
    {
        private readonly string variableName;
        private readonly Dictionary<string, DbExpression> columns;

        public ColumnSubstitution(string variableName, Dictionary<string, DbExpression> columns)
        {
            this.variableName = variableName;
            this.columns = columns;
        }

        public bool WholeRowUsed { get; private set; }

        public override DbExpression Visit(DbPropertyExpression expression)
        {
            var variable = expression.Instance as DbVariableReferenceExpression;
            return variable != null && variable.VariableName == variableName ? columns[expression.Property.Name] : base.Visit(expression);
        }

        public override DbExpression Visit(DbVariableReferenceExpression expression)
        {
            if (expression.VariableName == variableName) WholeRowUsed = true;
            return expression;
        }
    }

    /// <summary>
    /// SQL Server's STR(number): rounded to a whole number, right-aligned in 10 characters.
    /// </summary>
    [SQLiteFunction(Name = "STR", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class StrFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return null;
            var number = Math.Round(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture), MidpointRounding.AwayFromZero);
            return number.ToString("0", CultureInfo.InvariantCulture).PadLeft(10);
        }
    }

    /// <summary>
    /// SQL Server's CHARINDEX(find, text), which EF writes for Contains: the position of find in text
    /// from 1, 0 where it is absent, without regard to case as under SQL Server's usual collation.
    /// The native library's own CHARINDEX finds any Thai letter in any Thai text.
    /// </summary>
    [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class CharIndexFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull) return null;
            var find = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            return Convert.ToString(args[1], CultureInfo.InvariantCulture).IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1;
        }
    }
}
