/*
 * Builds a processor and two computers in memory, with no container, and links them once from each
 * side. It then prints the count and runs DataAnnotations validation on several entities, printing
 * every failing member with its message. The description providers must be registered before
 * Validate runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ReportExample.Models;

namespace ReportExample.Example002
{
    /// <summary>
    /// Example host of the 002 entities: builds and links them without a container and validates them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            // Without these providers the validator sees only attributes declared on the types
            // themselves, not those on their associated metadata classes.
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(typeof(Computer)), typeof(Computer));
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(typeof(Processor)), typeof(Processor));

            Processor processor = Processor.CreateProcessor(1, "Intel Core i5");
            Computer good = Computer.CreateComputer(1, "Office", 500, 1);
            good.Processor = processor;
            Computer bigDisk = Computer.CreateComputer(4, "Storage", 5000, 1);
            processor.Computers.Add(bigDisk);
            Console.WriteLine("{0} has {1} computers", processor.ProcessorName, processor.Computers.Count);

            Validate("Good computer", good);
            Validate("Computer with an empty name", Computer.CreateComputer(2, "", 500, 1));
            Validate("Computer with refused characters", Computer.CreateComputer(3, "Office #1!", 500, 1));
            // An HDD of 5000 is outside the range rule the tests show for HDD (1 to 2000), so this
            // entity is reported invalid.
            Validate("Computer with HDD 5000", bigDisk);
            Validate("Processor with an empty name", Processor.CreateProcessor(2, ""));
        }

        private static void Validate(string title, object entity)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every property attribute, not only Required. Each failure is
            // added to results.
            bool valid = Validator.TryValidateObject(entity, new ValidationContext(entity), results, true);
            Console.WriteLine("{0}: {1}", title, valid ? "valid" : "invalid");
            foreach (ValidationResult result in results)
            {
                Console.WriteLine("  {0}: {1}", string.Join(", ", result.MemberNames), result.ErrorMessage);
            }
        }
    }
}
