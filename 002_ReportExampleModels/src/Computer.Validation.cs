/*
 * Holds DataAnnotations rules for Computer, linked by the MetadataType attribute on that class.
 * Its object-typed properties are matched to Computer's properties by name, so validators and
 * editors read display names, required checks, length, pattern and range limits from here.
 */
using System.ComponentModel.DataAnnotations;

namespace ReportExample.Models
{
	using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    
    public class ComputerValidation
    {
        /// <summary>
        /// Required rejects null and, by default, empty text. StringLength caps the name at 50
        /// characters. The regular expression must match the whole value and allows only Cyrillic
        /// and Latin letters, digits and spaces.
        /// </summary>
        [Display(Name = "Название компьютера")]
        [Required(ErrorMessage = "Необходимо ввести название компьютера")]
        [StringLength(50, ErrorMessage = "Длина строки не более 50 символов")]
        [RegularExpression("[А-Яа-яA-Za-z0-9 ]*", ErrorMessage = "Только символы кириллицы, латиницы и цифры")]
        public object ComputerName { get; set; }
        /// <summary>
        /// The range is inclusive: 1 and 2000 pass, while 0 and 2001 fail.
        /// </summary>
        [Display(Name = "Объем жесткого диска")]
        [Required(ErrorMessage = "Необходимо ввести объем жесткого диска")]
        [Range(1, 2000, ErrorMessage = "Объем жесткого диска должен быть в диапазоне от 1 до 2000 Гб")]
        public object HDD { get; set; }

        /// <summary>
        /// There is no Required rule here, which fits the nullable date. The two-digit day,
        /// two-digit month, four-digit year format also applies in edit mode.
        /// </summary>
        [Display(Name = "Дата модернизации (необязательное поле)")]
        [DataType(DataType.Date, ErrorMessage = "Необходимо ввести дату")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}", ApplyFormatInEditMode = true)]
        public object ProductionDate { get; set; }

        /// <summary>
        /// This property only has a display name and no validation rules.
        /// </summary>
        [Display(Name = "Процессор")]
        public object ProcessorId { get; set; }
    }
}
