/*
 * Checks the 002 entities, selected by extern alias, without any container. The static constructor
 * registers the metadata providers once, so the validator sees the rules from the metadata
 * classes. Validate turns each failure into a "Member: message" string. The theories then require
 * exactly one such string per bad input, and the last test checks that linking from either side
 * updates the other side in memory.
 */
extern alias Models002;

using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Models002::ReportExample.Models;
using Xunit;

namespace ReportExample.Models.Tests
{
    /// <summary>
    /// The 002 entities: rules from their metadata classes and navigation without a container.
    /// </summary>
    public class ValidationTests
    {
        static ValidationTests()
        {
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(typeof(Computer)), typeof(Computer));
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(typeof(Processor)), typeof(Processor));
        }

        private static string[] Validate(object entity)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(entity, new ValidationContext(entity), results, true);
            // Single assumes each result names exactly one member; a result naming none or several
            // would throw.
            return results.Select(r => r.MemberNames.Single() + ": " + r.ErrorMessage).ToArray();
        }

        [Fact]
        public void ValidEntitiesPass()
        {
            // Passes with Cyrillic letters and a space in the name, and with HDD 2000 at the top
            // of the range.
            Assert.Empty(Validate(Computer.CreateComputer(1, "Офис 1", 2000, 1)));
            Assert.Empty(Validate(Processor.CreateProcessor(1, "Intel Core")));
        }

        [Theory]
        [InlineData("", 500, "ComputerName: Необходимо ввести название компьютера")]
        [InlineData("Office #1", 500, "ComputerName: Только символы кириллицы, латиницы и цифры")]
        [InlineData("012345678901234567890123456789012345678901234567890", 500, "ComputerName: Длина строки не более 50 символов")]
        [InlineData("Office", 0, "HDD: Объем жесткого диска должен быть в диапазоне от 1 до 2000 Гб")]
        public void ComputerRulesReportMemberAndMessage(string name, int hdd, string expected)
        {
            // Exactly one message is expected. An empty name, for instance, fails only the
            // required rule, not the character or length rules.
            Assert.Equal(new[] { expected }, Validate(Computer.CreateComputer(1, name, hdd, 1)));
        }

        [Theory]
        [InlineData("", "ProcessorName: Необходимо ввести название процессора")]
        [InlineData("Intel-i5", "ProcessorName: Только символы кириллицы, латиницы и цифры")]
        [InlineData("012345678901234567890123456789012345678901234567890", "ProcessorName: Длина строки не более 50 символов")]
        public void ProcessorRulesReportMemberAndMessage(string name, string expected)
        {
            Assert.Equal(new[] { expected }, Validate(Processor.CreateProcessor(1, name)));
        }

        [Fact]
        public void DetachedNavigationWorksBothWays()
        {
            Processor processor = Processor.CreateProcessor(1, "Intel");
            Computer linkedByReference = Computer.CreateComputer(1, "Office", 500, 1);
            // Setting the reference alone must add the computer to the processor's collection.
            linkedByReference.Processor = processor;
            Assert.Contains(linkedByReference, processor.Computers);

            Computer linkedByCollection = Computer.CreateComputer(2, "Server", 1000, 1);
            // Adding to the collection alone must set the computer's Processor.
            processor.Computers.Add(linkedByCollection);
            Assert.Same(processor, linkedByCollection.Processor);
        }
    }
}
