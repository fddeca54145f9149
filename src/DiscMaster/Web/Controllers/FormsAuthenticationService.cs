/*
 * Implements IFormsAuthentication: sign-in sets the forms-authentication cookie for the given user
 * name, optionally persistent, and sign-out delegates to FormsAuthentication.SignOut.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace DiscMaster.Web.Controllers
{
    public class FormsAuthenticationService : IFormsAuthentication
    {
        public void SignIn(String userName, Boolean createPersistentCookie)
        {
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }
    }
}
