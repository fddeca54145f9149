/*
 * Metadata whose ScaffoldColumn(false) attributes hide both id properties from scaffolded views.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DiscMaster.Web.Models
{
    internal class MatchPlayer_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid matchid { get; set; }

        [ScaffoldColumn(false)]
        public Guid playerid { get; set; }
    }
}
