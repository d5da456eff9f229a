/*
 * Defines the Processor entity, the side of the ProcessorComputer association that owns many
 * Computer entities. Scalar setters report changes to the tracker as in Computer. The Computers
 * collection lives in the relationship manager rather than in a field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ReportExample.Models
{
	[Serializable]
    [EdmEntityType(NamespaceName="Model1", Name="Processor")]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(ProcessorValidation))]
    public class Processor : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equal-value check stops a repeated key assignment from reaching
                // ReportPropertyChanging.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ProcessorName
        {
            get
            {
                return _ProcessorName;
            }
            set
            {
                ReportPropertyChanging("ProcessorName");
                // Passing false makes a null name throw here, independent of the Required rule.
                _ProcessorName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProcessorName");
            }
        }
        private string _ProcessorName;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("Model1", "ProcessorComputer", "Computer")]
        [DataMember()]
        public EntityCollection<Computer> Computers
        {
            get
            {
                // This returns the live collection. Adding a Computer to it also sets the
                // Processor end of that computer's reference in the same association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Computer>("Model1.ProcessorComputer", "Computer");
            }
            set
            {
                // Assigning null is ignored. A non-null collection is passed to
                // InitializeRelatedCollection rather than stored directly.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Computer>("Model1.ProcessorComputer", "Computer", value);
                }
            }
        }
    
        /// <summary>
        /// Only Id and ProcessorName are set, so Computers starts as an empty collection from the
        /// relationship manager.
        /// </summary>
        public static Processor CreateProcessor(int id, string processorName)
        {
            return new Processor
            {
                Id = id,
                ProcessorName = processorName
            };
        }
    }
}
