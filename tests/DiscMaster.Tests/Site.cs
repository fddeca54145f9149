using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiscMaster.Tests
{
    /// <summary>
    /// A user's browser on the site that test.sh started (DISCMASTER_URL), with its own cookies.
    /// </summary>
    public class Browser
    {
        public static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("DISCMASTER_URL") ?? "http://127.0.0.1:8181/");

        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = Site };

        /// <summary>The user name that Register signed in with.</summary>
        public string Name { get; private set; }

        /// <summary>The path of the last page reached, after redirects.</summary>
        public string Path { get; private set; }

        public string Get(string path)
        {
            return Read(client.GetAsync(path).Result);
        }

        /// <summary>Posts a form given as name, value, name, value...</summary>
        public string Post(string path, params string[] fields)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
                pairs.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return Read(client.PostAsync(path, new FormUrlEncodedContent(pairs)).Result);
        }

        private string Read(HttpResponseMessage response)
        {
            Path = response.RequestMessage.RequestUri.AbsolutePath;
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Path + ": " + body);
            return body;
        }

        /// <summary>The id at the end of the last page's path.</summary>
        public string Id
        {
            get { return Path.Split('/').Last(); }
        }

        /// <summary>A new user, registered and signed in.</summary>
        public static Browser Register(string prefix)
        {
            var browser = new Browser { Name = Unique(prefix) };
            browser.Post("Account/Register", "username", browser.Name, "email", prefix + "@example.org", "password", "secret1", "confirmPassword", "secret1");
            Assert.Equal("/", browser.Path);
            return browser;
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Creates a course and returns its id.</summary>
        public string CreateCourse(string name)
        {
            Post("courses/Courses/Create", "name", name, "CourseDetail.city", "Oslo", "CourseDetail.country", "Norway", "CourseDetail.latitude", "59.9", "CourseDetail.website", "http://disc.example.org");
            Assert.StartsWith("/courses/Courses/Details/", Path);
            return Id;
        }

        /// <summary>Creates a layout of 18 holes on the course and returns its id.</summary>
        public string CreateLayout(string courseid, string name)
        {
            Post("courses/Courses/CreateLayout/" + courseid, "name", name, "description", "From the long tees");
            Assert.StartsWith("/courses/Courses/EditLayout/", Path);
            return Id;
        }
    }

    /// <summary>The test site's database file (DISCMASTER_DB), for what no page does.</summary>
    public static class Database
    {
        public static void Execute(string sql, params object[] values)
        {
            Scalar(sql, values);
        }

        /// <summary>Runs the SQL, its values given as @p0, @p1..., and returns its first value.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("DISCMASTER_DB") + ";BinaryGUID=False"))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }
    }
}
