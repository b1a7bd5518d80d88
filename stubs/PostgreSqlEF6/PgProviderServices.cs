// Stand-in: a small Entity Framework 6 provider for PostgreSQL over Npgsql. No EF6 provider for
// PostgreSQL is served here, so this one covers what GestorGastos asks of EF: queries, inserts that
// return generated keys, updates, deletes and the function imports. Registered by invariant name
// "Npgsql" in each program's config.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Threading;
using System.Threading.Tasks;

namespace PostgreSqlEF6
{
    public class PgProviderServices : DbProviderServices
    {
        public static readonly PgProviderServices Instance = new PgProviderServices();

        private PgProviderServices()
        {
            AddDependencyResolver(new ExecutionStrategyResolver<IDbExecutionStrategy>("Npgsql", null, () => new PgExecutionStrategy()));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(PgSqlGenerator.CreateCommand(providerManifest, commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PgProviderManifest();
        }
    }

    /// <summary>
    /// PostgreSQL runs one command at a time on a connection. Declaring retries makes EF read each
    /// result whole before it goes on, so a lazy load during a query finds the connection free.
    /// </summary>
    internal class PgExecutionStrategy : IDbExecutionStrategy
    {
        public bool RetriesOnFailure { get { return true; } }

        public void Execute(Action operation) { operation(); }

        public TResult Execute<TResult>(Func<TResult> operation) { return operation(); }

        public Task ExecuteAsync(Func<Task> operation, CancellationToken cancellationToken) { return operation(); }

        public Task<TResult> ExecuteAsync<TResult>(Func<Task<TResult>> operation, CancellationToken cancellationToken) { return operation(); }
    }
}
