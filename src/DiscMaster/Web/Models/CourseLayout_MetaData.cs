/*
 * Attaches display and validation rules to the CourseLayout partial class through a separate
 * metadata class: both ids are hidden from scaffolding and the layout name is required.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace DiscMaster.Web.Models
{
    [MetadataType(typeof(CourseLayout_MetaData))]
    public partial class CourseLayout { }

    /// <summary>
    /// Only these property names link the attributes to CourseLayout, so they must match its
    /// members.
    /// </summary>
    class CourseLayout_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid courseid { get; set; }
        [ScaffoldColumn(false)]
        public Guid layoutid { get; set; }

        [DisplayName("Layout name")]
        [Required(ErrorMessage = "Name is required")]
        public string name { get; set; }

        [DisplayName("Description")]
        public string description { get; set; }
    }
}
