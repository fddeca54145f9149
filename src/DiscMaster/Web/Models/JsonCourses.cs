namespace DiscMaster.Web.Models
{
    /// <summary>
    /// A course as SearchCourses sends it to the map, as JSON.
    /// </summary>
    public class JsonCourses
    {
        public string CourseID { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Website { get; set; }
    }
}
