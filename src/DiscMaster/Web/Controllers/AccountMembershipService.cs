/*
 * Implements IMembershipService by forwarding the minimum password length, credential checks, user
 * creation and password changes to an ASP.NET MembershipProvider. The provider is fixed at
 * construction and falls back to the application's configured Membership.Provider when none is
 * passed.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace DiscMaster.Web.Controllers
{
    public class AccountMembershipService : IMembershipService
    {
        private readonly MembershipProvider _provider;

        public AccountMembershipService() : this(null) {}

        public AccountMembershipService(MembershipProvider provider)
        {
            _provider = provider ?? Membership.Provider;
        }

        public Int32 MinPasswordLength 
        {
            get 
            {
                return _provider.MinRequiredPasswordLength;
            }
        }

        public Boolean ValidateUser(String userName, String password)
        {
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(String userName, String password, String email)
        {
            MembershipCreateStatus status;
            // The question, answer and provider key are null and isApproved is true, so the
            // account is usable at once; the outcome is reported only through status.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        public Boolean ChangePassword(String userName, String oldPassword, String newPassword)
        {
            // Passing true for userIsOnline also updates the user's last-activity timestamp.
            MembershipUser user = _provider.GetUser(userName, true);
            return user.ChangePassword(oldPassword, newPassword);
        }
    }
}
