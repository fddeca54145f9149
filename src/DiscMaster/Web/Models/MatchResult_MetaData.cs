/*
 * Data-annotation metadata for match results: the four Guid keys are hidden from scaffolding, the
 * result score is labelled and limited to 0 through 99, and the comment is edited as multiline
 * text.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DiscMaster.Web.Models
{
    internal class MatchResult_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid resultid { get; set; }

        [ScaffoldColumn(false)]
        public Guid matchid { get; set; }

        [ScaffoldColumn(false)]
        public Guid playerid { get; set; }

        [ScaffoldColumn(false)]
        public Guid holeid { get; set; }

        [DisplayName("Result")]
        [Range(0, 99)]
        public Int32 result { get; set; }

        [DataType(DataType.MultilineText)]
        [DisplayName("Comment")]
        public String comment { get; set; }
    }
}
