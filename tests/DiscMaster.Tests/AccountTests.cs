/*
 * Exercises the account pages end to end through Browser, which sends GET and POST requests, keeps
 * a session between them and reports in Path where the last request ended after any redirect. Each
 * test makes its own user, then checks the returned HTML for the expected messages and the path
 * for where the site sent the visitor. Registration, log-on, log-off and password change are
 * covered, along with the validation messages each form shows on bad input.
 */
using Xunit;

namespace DiscMaster.Tests
{
    public class AccountTests
    {
        [Fact]
        public void RootPageLinksEveryAreaAndTheAccountPages()
        {
            // An empty path asks for the site root; each link is matched with its closing quote,
            // so "/courses/" or "/courses?x" would not count as "/courses".
            var page = new Browser().Get("");

            foreach (var link in new[] { "/courses", "/clubs", "/players", "/matches", "/mydetails", "/Account/LogOn", "/Account/Register" })
                Assert.Contains("href=\"" + link + "\"", page);
        }

        [Fact]
        public void RegisterSignsInAndOpensAuthorizePages()
        {
            var visitor = new Browser();
            // A fresh Browser has no session, so this authorize-protected page redirects it to the
            // log-on page.
            visitor.Get("courses/Courses/Create");
            Assert.Equal("/Account/LogOn", visitor.Path);

            // Register returns a Browser already signed in as the new user, which is why the same
            // Create page now opens at the path asked.
            var user = Browser.Register("reg");
            var page = user.Get("courses/Courses/Create");
            Assert.Equal("/courses/Courses/Create", user.Path);
            Assert.Contains("Log off", page);
            Assert.Contains("Change password", page);
        }

        [Fact]
        public void RegisterRefusesMissingFieldsDifferentAndShortPasswords()
        {
            var browser = new Browser();
            // The registration form states the minimum password length before anything is posted.
            Assert.Contains("minimum of 6 characters", browser.Get("Account/Register"));

            // Blank username and email with mismatched passwords: all three errors must appear on
            // the one returned page, so validation reports every failing field, not just the
            // first.
            var page = browser.Post("Account/Register", "username", "", "email", "", "password", "secret1", "confirmPassword", "secret2");
            Assert.Contains("You must specify a username.", page);
            Assert.Contains("You must specify an email address.", page);
            Assert.Contains("The new password and confirmation password do not match.", page);

            // Passwords of 3 characters pass the match check but fail the length rule; the path
            // stays on Register because a refused form does not redirect.
            page = browser.Post("Account/Register", "username", Browser.Unique("short"), "email", "s@example.org", "password", "abc", "confirmPassword", "abc");
            Assert.Contains("You must specify a password of 6 or more characters.", page);
            Assert.Equal("/Account/Register", browser.Path);
        }

        [Fact]
        public void TakenUserNameAndWrongPasswordAreRefused()
        {
            var name = Browser.Unique("taken");
            var first = new Browser();
            first.Post("Account/Register", "username", name, "email", "t@example.org", "password", "secret1", "confirmPassword", "secret1");

            // The name is taken by the first registration, so a second one from another Browser is
            // refused even with a different email.
            var page = new Browser().Post("Account/Register", "username", name, "email", "u@example.org", "password", "secret1", "confirmPassword", "secret1");
            Assert.Contains("Username already exists.", page);

            // A wrong password for a real user and an empty form give different messages, one from
            // the credential check and one from the required-field check.
            page = new Browser().Post("Account/LogOn", "username", name, "password", "wrong11");
            Assert.Contains("The username or password provided is incorrect.", page);
            page = new Browser().Post("Account/LogOn", "username", "", "password", "");
            Assert.Contains("You must specify a username.", page);
        }

        [Fact]
        public void LogOffThenLogOnReturnsToThePageAsked()
        {
            var name = Browser.Unique("again");
            var browser = new Browser();
            browser.Post("Account/Register", "username", name, "email", "a@example.org", "password", "secret1", "confirmPassword", "secret1");

            // After LogOff the page shows the log-on link again, and the next visit to mydetails
            // proves the session is gone.
            var page = browser.Get("Account/LogOff");
            Assert.Contains("href=\"/Account/LogOn\"", page);
            browser.Get("mydetails");
            Assert.Equal("/Account/LogOn", browser.Path);

            // returnUrl is URL-encoded (%2F is /); after log-on the site sends the user back to
            // /mydetails, whose heading is the user name.
            page = browser.Post("Account/LogOn?returnUrl=%2Fmydetails", "username", name, "password", "secret1");
            Assert.Equal("/mydetails", browser.Path);
            Assert.Contains("<h2>" + name + "</h2>", page);
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOne()
        {
            var name = Browser.Unique("change");
            var browser = new Browser();
            browser.Post("Account/Register", "username", name, "email", "c@example.org", "password", "secret1", "confirmPassword", "secret1");

            // A wrong current password leaves the old one in force, which is why the second
            // attempt still uses secret1.
            var page = browser.Post("Account/ChangePassword", "currentPassword", "wrong11", "newPassword", "secret9", "confirmPassword", "secret9");
            Assert.Contains("The current password is incorrect or the new password is invalid.", page);
            page = browser.Post("Account/ChangePassword", "currentPassword", "secret1", "newPassword", "secret9", "confirmPassword", "secret9");
            Assert.Contains("Your password has been changed successfully.", page);

            // After the change the old password is refused, while secret9 signs a fresh Browser in
            // and lands it on the root path.
            Assert.Contains("The username or password provided is incorrect.", new Browser().Post("Account/LogOn", "username", name, "password", "secret1"));
            var again = new Browser();
            again.Post("Account/LogOn", "username", name, "password", "secret9");
            Assert.Equal("/", again.Path);
        }
    }
}
