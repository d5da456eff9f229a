/*
 * Defines the Computer entity of the ObjectContext model "Model1", mapped by the Edm attributes
 * and validated through ComputerValidation. Each scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees the old and new
 * values. The link to Processor is not stored in a field but in the relationship manager.
 * Processor and ProcessorReference both read the same end of the ProcessorComputer association,
 * while ProcessorId holds the key as a plain scalar. CreateComputer builds an instance with every
 * non-nullable scalar set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace ReportExample.Models
{
	[Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Model1", Name="Computer")]
    [MetadataType(typeof(ComputerValidation))]
    public class Computer : EntityObject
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
                // Id is the only setter here that skips equal values. Writing the same key again
                // therefore never reaches the tracker, which rejects key changes on a tracked
                // entity.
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
        public string ComputerName
        {
            get
            {
                return _ComputerName;
            }
            set
            {
                ReportPropertyChanging("ComputerName");
                // Passing false as the nullability flag makes SetValidValue throw on null, so the
                // name can't be null even when DataAnnotations validation is bypassed.
                _ComputerName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ComputerName");
            }
        }
        private string _ComputerName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int HDD
        {
            get
            {
                return _HDD;
            }
            set
            {
                ReportPropertyChanging("HDD");
                // For an int, SetValidValue returns the value unchanged, so the 1 to 2000 range is
                // enforced only through the metadata class.
                _HDD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HDD");
            }
        }
        private int _HDD;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> ProductionDate
        {
            get
            {
                return _ProductionDate;
            }
            set
            {
                ReportPropertyChanging("ProductionDate");
                // Null is a valid value here and means no modernization date is recorded.
                _ProductionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductionDate");
            }
        }
        private Nullable<System.DateTime> _ProductionDate;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ProcessorId
        {
            get
            {
                return _ProcessorId;
            }
            set
            {
                ReportPropertyChanging("ProcessorId");
                _ProcessorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessorId");
            }
        }
        private int _ProcessorId;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("Model1", "ProcessorComputer", "Processor")]
        [DataMember()]
        public Processor Processor
        {
            get
            {
                // The association name and the "Processor" role must match the navigation
                // attribute and the model. The same pair is used by ProcessorReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor").Value = value;
            }
        }
    
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Processor> ProcessorReference
        {
            get
            {
                // This returns the EntityReference object itself rather than its Value, which
                // gives access to members such as Load and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor");
            }
            set
            {
                // Assigning null is ignored and the current reference stays. A non-null reference
                // is handed to InitializeRelatedReference instead of replacing Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Processor>("Model1.ProcessorComputer", "Processor", value);
                }
            }
        }
    
        /// <summary>
        /// Only the four non-nullable scalars are set. For example, CreateComputer(1, "Office PC",
        /// 500, 2) gives HDD 500 and ProcessorId 2, with ProductionDate null and no Processor
        /// object.
        /// </summary>
        public static Computer CreateComputer(int id, string computerName, int hDD, int processorId)
        {
            return new Computer
            {
                Id = id,
                ComputerName = computerName,
                HDD = hDD,
                ProcessorId = processorId
            };
        }
    }
}
