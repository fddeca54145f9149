/*
 * Handles sign-in, sign-out, registration and password changes. Each post action first records
 * missing or invalid fields in ModelState and returns the view while ModelState is invalid, before
 * ValidateUser, CreateUser or ChangePassword runs. Membership work goes through membershipService
 * and sign-in or sign-out through formsAuth. Successful sign-in or registration redirects, and the
 * Register and ChangePassword actions put the minimum password length in ViewData on every path so
 * the view can show it.
 */
using System;
using System.Web.Mvc;
using System.Web.Security;

namespace DiscMaster.Web.Controllers
{
    public class AccountController : Controller
    {
        /// <summary>
        /// Both services are built with the controller and used only through their interfaces
        /// below.
        /// </summary>
        private readonly IFormsAuthentication formsAuth = new FormsAuthenticationService();
        private readonly IMembershipService membershipService = new AccountMembershipService();

        public ActionResult LogOn()
        {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult LogOn(string userName, string password, string returnUrl)
        {
            if (String.IsNullOrEmpty(userName))
                ModelState.AddModelError("username", "You must specify a username.");
            if (String.IsNullOrEmpty(password))
                ModelState.AddModelError("password", "You must specify a password.");
            // ValidateUser runs only when both fields are present, so a blank field never reaches
            // the membership check.
            if (ModelState.IsValid && !membershipService.ValidateUser(userName, password))
                ModelState.AddModelError("_FORM", "The username or password provided is incorrect.");
            if (!ModelState.IsValid)
                return View();

            formsAuth.SignIn(userName, false);
            // An empty or missing returnUrl falls back to Home's Index.
            if (!String.IsNullOrEmpty(returnUrl))
                return Redirect(returnUrl);
            return RedirectToAction("Index", "Home");
        }

        public ActionResult LogOff()
        {
            formsAuth.SignOut();
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Register()
        {
            ViewData["PasswordLength"] = membershipService.MinPasswordLength;
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Register(string userName, string email, string password, string confirmPassword)
        {
            ViewData["PasswordLength"] = membershipService.MinPasswordLength;

            if (String.IsNullOrEmpty(userName))
                ModelState.AddModelError("username", "You must specify a username.");
            if (String.IsNullOrEmpty(email))
                ModelState.AddModelError("email", "You must specify an email address.");
            // Length and mismatch errors go under the given key and _FORM. With an empty username
            // as well, all three messages show at once.
            ValidatePasswords(password, confirmPassword, "password");
            if (!ModelState.IsValid)
                return View();

            MembershipCreateStatus createStatus = membershipService.CreateUser(userName, password, email);
            if (createStatus != MembershipCreateStatus.Success)
            {
                // A non-success status becomes a form-level message; for example, DuplicateEmail
                // yields the e-mail "already exists" text.
                ModelState.AddModelError("_FORM", ErrorCodeToString(createStatus));
                return View();
            }

            formsAuth.SignIn(userName, false);
            return RedirectToAction("Index", "Home");
        }

        [Authorize]
        public ActionResult ChangePassword()
        {
            ViewData["PasswordLength"] = membershipService.MinPasswordLength;
            return View();
        }

        [Authorize, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePassword(string currentPassword, string newPassword, string confirmPassword)
        {
            ViewData["PasswordLength"] = membershipService.MinPasswordLength;

            if (String.IsNullOrEmpty(currentPassword))
                ModelState.AddModelError("currentPassword", "You must specify a current password.");
            ValidatePasswords(newPassword, confirmPassword, "newPassword");
            if (!ModelState.IsValid)
                return View();

            bool changed;
            // Any exception from ChangePassword is treated like a false result, so the user sees
            // the same form message either way.
            try
            {
                // The account name comes from the signed-in identity, not from the form.
                changed = membershipService.ChangePassword(User.Identity.Name, currentPassword, newPassword);
            }
            catch (Exception)
            {
                changed = false;
            }
            if (!changed)
            {
                ModelState.AddModelError("_FORM", "The current password is incorrect or the new password is invalid.");
                return View();
            }

            return View("ChangePasswordSuccess");
        }

        /// <summary>
        /// Adds a length error under key for a null or short password and a mismatch error under
        /// _FORM; both can fire together. With a minimum of 6, "abc" and "abd" add both. Two nulls
        /// compare equal ordinally, so a null pair gives only the length error.
        /// </summary>
        private void ValidatePasswords(string password, string confirmPassword, string key)
        {
            if (password == null || password.Length < membershipService.MinPasswordLength)
                ModelState.AddModelError(key, String.Format("You must specify a password of {0} or more characters.", membershipService.MinPasswordLength));
            if (!String.Equals(password, confirmPassword, StringComparison.Ordinal))
                ModelState.AddModelError("_FORM", "The new password and confirmation password do not match.");
        }

        /// <summary>
        /// Maps each listed create status to its own message. Any other status falls to the default
        /// text, which includes the status name.
        /// </summary>
        private static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";
                case MembershipCreateStatus.DuplicateEmail:
                    return "A username for that e-mail address already exists. Please enter a different e-mail address.";
                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";
                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.UserRejected:
                    return "The user creation request has been canceled. Please verify your entry and try again.";
                default:
                    return "An error occurred while creating the user (" + createStatus + "). Please verify your entry and try again.";
            }
        }
    }
}
