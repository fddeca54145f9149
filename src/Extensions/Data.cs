/*
 * Provides extension helpers: a gender choice list, a query for a player's matches, ordinal words
 * for placements, and a helper that takes the first n items of a sequence.
 */
using System.Collections.Generic;
using System.Linq;
using DiscMaster.Web.Models;

namespace Extensions
{
    public static class Data
    {
        public static Dictionary<string, string> GenderList()
        {
            return new Dictionary<string, string>()
            {
                {"", "not specified"},
                {"0", "male"},
                {"1", "female"},
            };        
        }

        public static List<Match> GetByPlayer(this System.Data.Linq.Table<Match> matches, string playerid)
        {
            // Keeps the matches where any MatchPlayer has the given playerid. ToList runs the
            // query and returns its results.
            var result = from m in matches
                         where m.MatchPlayers.Any(mp => mp.playerid.Equals(playerid))
                         select m;
            
            return result.ToList();
        }

        public static string ToPlacementString(this int number)
        {
            // Only 1 through 8 have words. 0, negatives and 9 or higher all return "?".
            switch (number)
            {
                case 1:
                    return "first";
                case 2:
                    return "second";
                case 3:
                    return "third";
                case 4:
                    return "fourth";
                case 5:
                    return "fifth";
                case 6:
                    return "sixth";
                case 7:
                    return "seventh";
                case 8:
                    return "eighth";
                default:
                    return "?";
            }
        }

        public static List<T> Top<T>(this IEnumerable<T> list, int length)
        {
            var result = new List<T>();

            var i = 0;
            // Stops once length items are copied: length 3 over five items returns the first
            // three. If there are fewer items, all are returned. Length 0 or a negative length
            // never equals the counter, which is at least 1, so every item is copied.
            foreach (var item in list)
            {
                i++;
                result.Add(item);
                if (i==length)
                   return result;
            }

            return result;
        }
    }
}
