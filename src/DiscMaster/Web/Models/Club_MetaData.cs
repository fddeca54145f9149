/*
 * Attaches data-annotation metadata to the partial Club entity through MetadataType, so the
 * attributes apply without touching the entity's own property declarations. Ids, the owner and the
 * navigation collections are hidden from scaffolding. Name is required and email must match a
 * pattern. Phone, website and logo get data types that affect how they are displayed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DiscMaster.Web.Models
{
    [MetadataType(typeof(Club_MetaData))]
    public partial class Club { }

    internal class Club_MetaData
    {
        [ScaffoldColumn(false)]
        public Guid clubid { get; set; }

        [ScaffoldColumn(false)]
        public Guid createdby { get; set; }

        [ScaffoldColumn(false)]
        public System.Data.Linq.EntitySet<NewsItem> NewsItems { get; set; }

        [ScaffoldColumn(false)]
        public System.Data.Linq.EntitySet<ClubMember> ClubMembers { get; set; }

        [ScaffoldColumn(false)]
        public Player  Player { get; set; }

        [ScaffoldColumn(false)]
        [DisplayName("Home course")]
         public Course Course { get; set; }

        [DisplayName("Club name")]
        [Required(ErrorMessage = "Name is required.")]
        public string name { get; set; }

        /// <summary>
        /// The Course UI template renders this id. The Course navigation property above has the
        /// same display name but is hidden.
        /// </summary>
        [DisplayName("Home course")]
        [UIHint("Course")]
        public Guid homecourse { get; set; }

        [DataType(DataType.PhoneNumber)]
        [DisplayName("Phone")]
        public string phone { get; set; }

        /// <summary>
        /// Email stays optional: the regular-expression check passes an empty value, and only a
        /// non-empty value must match the pattern.
        /// </summary>
        [DisplayName("Email address")]
        [RegularExpression(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*",
             ErrorMessage = "Valid Email Address is required.")]
        public string email { get; set; }

        [DisplayName("Website")]
        [DataType(DataType.Url)]
        public string website { get; set; }

        [DataType(DataType.Url)]
        [DisplayName("Logo url")]
        public string logo { get; set; }
    }
}
