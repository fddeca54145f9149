/*
 * Adds display, template and validation metadata to Match. Ids and the creator are hidden from
 * scaffolding, and the course and layout ids use the Course and CourseLayout UI templates. The
 * date renders as a date and the description as multiline text. Name and match date carry Required
 * rules.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DiscMaster.Web.Models
{

    [MetadataType(typeof(Match_MetaData))]
    public partial class Match { }

    internal class Match_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid matchid { get; set; }

        [ScaffoldColumn(false)]
        [DisplayName("Course")]
        [UIHint("Course")]
        public Guid courseid { get; set; }

        [ScaffoldColumn(false)]
        [UIHint("CourseLayout")]
        [DisplayName("Course layout")]
        public Guid layoutid { get; set; }

        [ScaffoldColumn(false)]
        public Guid createdby { get; set; }

        [DataType(DataType.Date)]
        [DisplayName("Match date")]
        [Required(ErrorMessage = "Match date is required")]
        public DateTime matchdate { get; set; }

        [DataType(DataType.MultilineText)]
        [DisplayName("Description")]
        public string description { get; set; }

        [DisplayName("Match name")]
        [Required(ErrorMessage = "Name is required")]
        public string name { get; set; }
    }
}
