/*
 * Wraps one DiscMasterDataContext and offers find, get, add, delete and save operations for
 * matches, players, courses, layouts, holes and clubs. Find methods return queries that run only
 * when enumerated. Get methods return a single entity, and most of them return null when no row or
 * more than one row matches. Add and delete only queue changes on the shared context, and nothing
 * reaches the database until Save is called; the delete methods also queue the rows that reference
 * the deleted entity so they go in the same submit.
 */
using System;
using System.Linq;
using System.Web;
using System.Linq.Expressions;

namespace DiscMaster.Web.Models
{
    public class DiscMasterRepository
    {

        /// <summary>
        /// Each repository instance opens its own context from the named connection string. Every
        /// entity it returns is tracked by that context, and every change queued through Add and
        /// Delete stays in it until Save.
        /// </summary>
        private DiscMasterDataContext db = new DiscMasterDataContext(SqlServer.Database.Open("DiscMasterConnectionString1"));

        // ************** Start FIND ************** //

        public IQueryable<Match> FindAllMatches()
        {
            return db.Matches;
        }
        /// <summary>
        /// Converts the Guid to a string and defers to the string overload below.
        /// </summary>
        public IQueryable<Match> FindAllMatches(System.Guid id)
        {
            return FindAllMatches(id.ToString());
        }
        public IQueryable<Match> FindAllMatches(String id)
        { /* filter for only the matches connected to the user */

            // Keeps a match when any of its MatchPlayers has the given playerid, so a match with
            // no players is never returned.
            return db.Matches.Where(m => m.MatchPlayers.Any(
                mp => mp.playerid.Equals(id)));
        }
        public IQueryable<Match> FindUpcomingMatches()
        {
            // Both this comparison and the one in FindPastMatches are strict, so a match dated
            // exactly now appears in neither result.
            return db.Matches.Where(m => m.matchdate > DateTime.Now);
        }
        public IQueryable<Match> FindPastMatches() {
            return db.Matches.Where(m => m.matchdate < DateTime.Now);
        }

        public IQueryable<MatchResult> FindAllMatchResults()
        {
            return db.MatchResults;
        }

        public IQueryable<Player> FindAllPlayers()
        {
            return db.Players;
        }
        public IQueryable<Friend> FindAllFriends(System.Guid id) {
            // Single throws when no player or several players have this UserId. AsQueryable wraps
            // the loaded Friends collection, so any further filtering runs in memory.
            return db.Players.Single(p => p.UserId == id).Friends.AsQueryable();
        }

        public IQueryable<Club> FindAllClubs()
        {
            return db.Clubs;
        }

        public IQueryable<Course> FindAllCourses()
        {
            return db.Courses;
        }
        public IQueryable<CourseLayout> FindAllCourseLayouts()
        {
            return db.CourseLayouts;
        }

        public IQueryable<Hole> FindAllHoles()
        {
            return db.Holes;
        }

        // ************** End FIND ************** //

        // ************** Start GET ************** //

        public Match GetMatch(System.Guid id)
        {
            // Unlike the string overload, this lets the exception from Single escape when zero or
            // several matches have the id.
            return db.Matches.Single(m => m.matchid == id);
        }
        public Match GetMatch(String id)
        {
            // Any exception, including no match or duplicates, turns into null, so callers must
            // check for null.
            try
            {
                return db.Matches.Single(m => m.matchid.Equals(id));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Player GetPlayer(System.Guid id)
        {
            try
            {
                return db.Players.Single(p => p.UserId == id);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public Player GetPlayer(String id)
        {
            try
            {
                return db.Players.Single(p => p.UserId.Equals(id));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up the membership user for the current request's identity name and passes its
        /// ProviderUserKey to GetPlayer(String). It therefore needs HttpContext.Current and a
        /// logged-on user, and it returns null when no player has that key.
        /// </summary>
        public Player GetLoggedOnPlayer()
        {
            return GetPlayer(System.Web.Security.Membership.Provider.GetUser(HttpContext.Current.User.Identity.Name, false).ProviderUserKey.ToString());
        }

        public Player GetPlayerByName(String userName)
        {
            // There is no try/catch here, so this throws when zero or several players have the
            // user name.
            return db.Players.Single(p => p.UserName.Equals(userName));
        }

        public Course GetCourse(System.Guid id)
        {
            try
            {
                return db.Courses.Single(c => c.courseid == id);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public Course GetCourse(String id)
        {
            try
            {
                return db.Courses.Single(c => c.courseid.Equals(id));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public CourseLayout GetCourseLayout(System.Guid id)
        {
            try
            {
                return db.CourseLayouts.Single(c => c.layoutid == id);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public CourseLayout GetCourseLayout(String id)
        {
            try
            {
                return db.CourseLayouts.Single(c => c.layoutid.Equals(id));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Club GetClub(System.Guid id)
        {
            try
            {
                return db.Clubs.Single(c => c.clubid == id);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public Club GetClub(String id)
        {
            try
            {
                return db.Clubs.Single(c => c.clubid.Equals(id));
            }
            catch (Exception)
            {
                return null;
            }
        }

        // ************** End GET ************** //

        // ************** Start ADD/DELETE ********** //

        public void AddMatch(Match match)
        {
            // Only queues the insert; Save must run before the row exists.
            db.Matches.InsertOnSubmit(match);
        }

        /// <summary>
        /// Queues the match together with its results and players for deletion; nothing is removed
        /// until Save.
        /// </summary>
        public void DeleteMatch(Match match)
        {
            db.MatchResults.DeleteAllOnSubmit(match.MatchResults); /* Go through the MatchResult to delete all of those who reference the match */
            db.MatchPlayers.DeleteAllOnSubmit(match.MatchPlayers); /* Also need to do the same for MatchPlayer who reference the match */
            db.Matches.DeleteOnSubmit(match);
        }

        public void AddPlayer(Player player)
        {
            db.Players.InsertOnSubmit(player);
        }

        public void DeletePlayer(Player player)
        {
            db.MatchResults.DeleteAllOnSubmit(player.MatchResults); /* Go through the MatchResult to delete all of those who reference the player */
            db.MatchPlayers.DeleteAllOnSubmit(player.MatchPlayers); /* Also need to do the same for MatchPlayer who reference the player */
            db.PlayerDetails.DeleteOnSubmit(player.PlayerDetail); /* Also need to do the same for PlayerDetail who reference the player */
            db.Players.DeleteOnSubmit(player);
        }

        public void AddCourse(Course course)
        {
            db.Courses.InsertOnSubmit(course);
        }

        public void DeleteCourse(Course course)
        {
            // Holes, layouts and the detail row are queued together with the course, so one Save
            // removes them all.
            db.Holes.DeleteAllOnSubmit(course.Holes);
            db.CourseLayouts.DeleteAllOnSubmit(course.CourseLayouts);
            db.CourseDetails.DeleteOnSubmit(course.CourseDetail); 
            db.Courses.DeleteOnSubmit(course);
        }

        // Course Layouts belong to courses so we should always find courses first
        public void AddCourseLayout(CourseLayout courselayout)
        {
            db.CourseLayouts.InsertOnSubmit(courselayout);
        }

        public void DeleteCourseLayout(CourseLayout courselayout)
        {
            // The layout's holes are queued with it, so Save removes them in the same submit.
            db.Holes.DeleteAllOnSubmit(courselayout.Holes);
            db.CourseLayouts.DeleteOnSubmit(courselayout);

        }

        public void AddClub(Club club)
        {
            db.Clubs.InsertOnSubmit(club);
        }

        /// <summary>
        /// Only the ClubMembers rows are queued along with the club.
        /// </summary>
        public void DeleteClub(Club club)
        {
            db.ClubMembers.DeleteAllOnSubmit(club.ClubMembers); /* Also need to do the same for ClubMember who reference the club */
            db.Clubs.DeleteOnSubmit(club);
        }
        // ************** End ADD/DELETE ********** //

        public void Save()
        {
            // Sends every insert and delete queued since the last save in one call, which LINQ to
            // SQL wraps in a transaction, so a failure throws and applies none of them.
            db.SubmitChanges();
        }
    }
} /* End DiscMasterRepository */
