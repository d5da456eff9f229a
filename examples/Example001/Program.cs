/*
 * Builds a fresh SQLite database from the Model1.sql script, saves two processors and three
 * computers through one Model1Container, then reads them back through a second container. The
 * steps must run in this order: the provider factory is registered before any container is
 * created, and the schema exists before anything is inserted. Reading in a separate context means
 * every row and navigation comes from the database rather than from entities the first context
 * still tracks.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ReportExample.Models;

namespace ReportExample.Example001
{
    /// <summary>
    /// Example host of Model1Container: fills a fresh SQLite database and reads it back with lazy loading.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Registers the SQLite EF6 factory under this invariant name before any container
            // opens a connection.
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", System.Data.SQLite.EF6.SQLiteProviderFactory.Instance);
            string database = Path.Combine(AppContext.BaseDirectory, "Model1.db");
            // File.Delete does not throw when the file is absent, so every run starts from an
            // empty database and keys start again.
            File.Delete(database);
            using (var connection = new SQLiteConnection("data source=" + database))
            {
                connection.Open();
                // The whole script is run as one command text to create the schema.
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model1.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }

            using (var context = new Model1Container())
            {
                // Ids are passed as 0. SaveChanges replaces them with keys generated by the
                // database, as the container tests check.
                Processor intel = Processor.CreateProcessor(0, "Intel Core i5");
                Processor amd = Processor.CreateProcessor(0, "AMD Ryzen 7");
                context.AddToProcessors(intel);
                context.AddToProcessors(amd);
                Computer office = Computer.CreateComputer(0, "Office", 500, 0);
                // Linking through Processor is what sets the computer's foreign key on save. The
                // last CreateComputer argument, 0, does not decide it.
                office.Processor = intel;
                Computer studio = Computer.CreateComputer(0, "Studio", 2000, 0);
                studio.Processor = amd;
                studio.ProductionDate = new DateTime(2024, 3, 15);
                Computer server = Computer.CreateComputer(0, "Server", 1000, 0);
                server.Processor = amd;
                context.AddToComputers(office);
                context.AddToComputers(studio);
                context.AddToComputers(server);
                context.SaveChanges();
            }

            using (var context = new Model1Container())
            {
                foreach (Processor processor in context.Processors.OrderBy(p => p.Id))
                {
                    Console.WriteLine("Processor {0}: {1}", processor.Id, processor.ProcessorName);
                    // Computers are ordered by Id so the output is stable. With the seed above,
                    // AMD lists Studio, then Server.
                    foreach (Computer computer in processor.Computers.OrderBy(c => c.Id))
                    {
                        Console.WriteLine("  Computer {0}: {1}, HDD {2}, produced {3:dd.MM.yyyy}", computer.Id, computer.ComputerName, computer.HDD, computer.ProductionDate);
                    }
                }

                // With 750, Studio (2000) and Server (1000) pass the filter and Office (500) does
                // not. The comparison is strict.
                const int size = 750;
                Console.WriteLine("Computers with HDD over {0}:", size);
                foreach (Computer computer in context.Computers.Where(c => c.HDD > size).OrderBy(c => c.Id))
                {
                    // The processor name is read through the navigation property on each computer
                    // returned by the query.
                    Console.WriteLine("  {0} ({1})", computer.ComputerName, computer.Processor.ProcessorName);
                }
            }
        }
    }
}
