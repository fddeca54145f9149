/*
 * Supplies display and validation metadata for Course through MetadataType: courseid and createdby
 * are hidden from scaffolding, and name must be present.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;

namespace DiscMaster.Web.Models
{
    [MetadataType(typeof(Course_MetaData))]
    public partial class Course { }
    internal class Course_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid courseid { get; set; }

        [Required(ErrorMessage = "Name is required.")]
        [DisplayName("Course name")]
        public string name { get; set; }

        /// <summary>
        /// CoursesController.Create sets this from the logged-on player after binding, not from the
        /// form.
        /// </summary>
        [Required(ErrorMessage = "Created by is required.")]
        [ScaffoldColumn(false)]
        [DisplayName("Created by")]
        public Guid createdby { get; set; }
    }
}
