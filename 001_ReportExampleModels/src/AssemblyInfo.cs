using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using ReportExample.Models;

// Declares the model schema and the Model1.ProcessorComputer relationship named by the navigation properties.
[assembly: EdmSchema]
[assembly: EdmRelationship("Model1", "ProcessorComputer", "Processor", RelationshipMultiplicity.One, typeof(Processor), "Computer", RelationshipMultiplicity.Many, typeof(Computer), true)]
