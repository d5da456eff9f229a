/*
 * Supplies DataAnnotations rules for Processor through its MetadataType attribute, matched to its
 * properties by name.
 */
using System.ComponentModel.DataAnnotations;

namespace ReportExample.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    
    public class ProcessorValidation
    {
        /// <summary>
        /// The name must be present and at most 50 characters long. The whole value may contain
        /// only Cyrillic and Latin letters, digits and spaces.
        /// </summary>
        [Display(Name = "Название процессора")]
        [Required(ErrorMessage = "Необходимо ввести название процессора")]
        [RegularExpression("[А-Яа-яA-Za-z0-9 ]*", ErrorMessage = "Только символы кириллицы, латиницы и цифры")]
        [StringLength(50, ErrorMessage = "Длина строки не более 50 символов")]
        public object ProcessorName { get; set; }
    }
}
