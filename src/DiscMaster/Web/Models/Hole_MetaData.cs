/*
 * Gives Hole its display names and inclusive numeric ranges: the three ids are hidden from
 * scaffolding, number must be 0–99, difficulty 0–100 and length 0–1000.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace DiscMaster.Web.Models
{
    [MetadataType(typeof(Hole_MetaData))]
    public partial class Hole { }

    internal class Hole_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid courseid { get; set; }

        [ScaffoldColumn(false)]
        public Guid layoutid { get; set; }

        [ScaffoldColumn(false)]
        public Guid holeid { get; set; }

        /// <summary>
        /// Layouts generated by CoursesController use numbers 1 to 18, which fall inside this
        /// range.
        /// </summary>
        [Range(0,99)]
        [DisplayName("Number")]
        public int number { get; set; }

        [Range(0,100)]
        [DisplayName("Difficulty")]
        public int difficulty { get; set; }

        [Range(0,1000)]
        [DisplayName("Length")]
        public int length { get; set; }
    }
}
