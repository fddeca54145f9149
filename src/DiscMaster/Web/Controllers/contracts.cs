/*
 * Declares contracts for signing users in and out, and for validating users, creating them with a
 * MembershipCreateStatus result, changing passwords and exposing the minimum password length.
 */
using System.Web.Security;

namespace DiscMaster.Web.Controllers
{

    public interface IFormsAuthentication
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }

    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
