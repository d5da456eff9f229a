/*
 * Exercises the 001 Model1Container against a SQLite file that is recreated before every test. The
 * extern alias selects the 001 model assembly. The instance constructor wipes the database and
 * runs the schema script; xUnit creates a new instance per test, so no test sees another test's
 * rows. The Seed overloads insert Intel and AMD and attach both computers to AMD. One overload
 * returns the tracked AMD entity so a test can inspect keys in the same context.
 */
extern alias Models001;

using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Models001::ReportExample.Models;
using Xunit;

namespace ReportExample.Models.Tests
{
    /// <summary>
    /// Model1Container (001) against a fresh SQLite database, set up as the example host does.
    /// </summary>
    public class Model1ContainerTests
    {
        private static readonly string Database = Path.Combine(AppContext.BaseDirectory, "Model1.db");

        /// <summary>
        /// Read once from the connection string named Model1Container in the test configuration. It
        /// is used to open containers by string and by EntityConnection.
        /// </summary>
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["Model1Container"].ConnectionString;

        /// <summary>
        /// The static constructor runs once, before any test instance, so the factory is registered
        /// before any container connects.
        /// </summary>
        static Model1ContainerTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
        }

        public Model1ContainerTests()
        {
            // Clearing the pools first lets File.Delete remove a file that pooled connections from
            // an earlier test may still hold.
            SQLiteConnection.ClearAllPools();
            File.Delete(Database);
            using (var connection = new SQLiteConnection("data source=" + Database))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model1.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        private static void Seed()
        {
            using (var context = new Model1Container())
            {
                Seed(context);
            }
        }

        /// <summary>
        /// Links the two computers in different ways, through the Processor property and through
        /// ProcessorReference.Value, so both paths are saved. Intel is left with no computers.
        /// </summary>
        private static Processor Seed(Model1Container context)
        {
            Processor first = Processor.CreateProcessor(0, "Intel");
            Processor second = Processor.CreateProcessor(0, "AMD");
            context.AddToProcessors(first);
            context.AddToProcessors(second);
            Computer small = Computer.CreateComputer(0, "Office", 500, 0);
            small.Processor = second;
            Computer big = Computer.CreateComputer(0, "Server", 1500, 0);
            big.ProcessorReference.Value = second;
            context.AddToComputers(small);
            context.AddToComputers(big);
            context.SaveChanges();
            return second;
        }

        [Fact]
        public void OpensByConfigNameConnectionStringAndEntityConnection()
        {
            Seed();
            using (var byName = new Model1Container())
            using (var byString = new Model1Container(ConnectionString))
            using (var byConnection = new Model1Container(new EntityConnection(ConnectionString)))
            {
                // All three construction paths must reach the same seeded file: 2 processors and 2
                // computers.
                Assert.Equal(2, byName.Processors.Count());
                Assert.Equal(2, byString.Processors.Count());
                Assert.Equal(2, byConnection.Computers.Count());
            }
        }

        [Fact]
        public void SaveAssignsIdsAndForeignKeyOfLinkedProcessor()
        {
            using (var context = new Model1Container())
            {
                // The seed runs in this same context, so the returned AMD entity stays tracked and
                // its keys and collection reflect what SaveChanges wrote.
                Processor saved = Seed(context);
                Assert.InRange(saved.Id, 1, 2);
                Assert.Equal(new[] { 1, 2 }, saved.Computers.Select(c => c.Id).OrderBy(id => id));
                // Both computers were created with ProcessorId 0. After the save it must equal the
                // key of AMD.
                Assert.All(saved.Computers, c => Assert.Equal(saved.Id, c.ProcessorId));
            }
        }

        [Fact]
        public void QueriesComputersOverSizeFromNewContainer()
        {
            Seed();
            using (var context = new Model1Container())
            {
                // Only Server (1500) exceeds 1000; Office (500) does not.
                Assert.Equal(new[] { "Server" }, context.Computers.Where(c => c.HDD > 1000).Select(c => c.ComputerName).ToArray());
                Assert.Equal(new[] { "AMD", "Intel" }, context.Processors.Select(p => p.ProcessorName).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void LazyLoadsBothWays()
        {
            Seed();
            using (var context = new Model1Container())
            {
                // In this fresh context nothing is tracked, so the collection and the reference
                // below are filled by lazy loading.
                Processor processor = context.Processors.Single(p => p.ProcessorName == "AMD");
                Assert.Equal(new[] { "Office", "Server" }, processor.Computers.Select(c => c.ComputerName).OrderBy(n => n));
                Computer computer = context.Computers.Single(c => c.ComputerName == "Office");
                Assert.Equal("AMD", computer.Processor.ProcessorName);
                Assert.True(computer.ProcessorReference.IsLoaded);
                // A processor with no computers yields an empty collection, not null.
                Assert.Empty(context.Processors.Single(p => p.ProcessorName == "Intel").Computers);
            }
        }

        [Fact]
        public void NamesRejectNull()
        {
            // A null name fails when the entity is created, not only when it is saved.
            Assert.Throws<ConstraintException>(() => Computer.CreateComputer(0, null, 500, 0));
            Assert.Throws<ConstraintException>(() => Processor.CreateProcessor(0, null));
        }
    }
}
