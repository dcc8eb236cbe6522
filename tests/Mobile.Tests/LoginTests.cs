using System;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Sign in and out, create an account, reset a forgotten password, biometrics. Each
    /// starts the app against the stub server and picks North Ridge Water (seeded user
    /// lee.north@example.com, password North#2024, secret answer "ridge elementary").
    /// </summary>
    [Collection(AppCollection.Name)]
    public class LoginTests
    {
        // What the sign-in page shows for North Ridge Water (no banner): the username and password
        // entries by their number on the screen.
        const string Username = "2", Password = "4";

        readonly AppFixture _app;

        public LoginTests(AppFixture app)
        {
            _app = app;
        }

        string OpenSignIn(StubServer server = null)
        {
            _app.Start(server);
            return _app.Do("tap UtilityItem_272");
        }

        string SignIn(string username, string password)
        {
            _app.Do($"type {Username} {username}");
            _app.Do($"type {Password} {password}");
            return _app.Do("tap Login");
        }

        // Forgot password: the account number and email, then the answer to the secret question.
        string AnswerSecretQuestion(string answer)
        {
            _app.Do("tap Forgot Password");
            _app.Do("type 2 2004005001");
            _app.Do("type 5 lee.north@example.com");
            _app.Do("tap Enter");
            _app.Do($"type 2 {answer}");
            return _app.Do("tap Send");
        }

        [Fact]
        public void RightPasswordOpensTheMainScreenAndSignOutReturnsToSignIn()
        {
            Assert.Contains("== LoginPage", OpenSignIn());

            // The first sign-in asks for the notification preferences first.
            Assert.Contains("== UserPreferencesPage", SignIn("lee.north@example.com", "North#2024"));
            Assert.NotNull(GlobalSettings.Instance.UserToken?.AccessToken);
            Assert.Contains("tab: \"Explore\" (selected)", _app.Do("tap Skip"));

            _app.Do("tap menu");
            Assert.Contains(Resource.Mobile_MasterSideMenuPage_WarningOnSignOut, _app.Do("tap Sign Out"));
            Assert.Contains("== LoginPage", _app.Do($"answer {Resource.Global_Button_OK_Uppercase}"));
        }

        [Fact]
        public void WrongPasswordShowsTheInvalidCredentialsAlert()
        {
            OpenSignIn();

            var page = SignIn("lee.north@example.com", "Wrong#2024");

            Assert.Contains($"-- alert: \"\" \"{Resource.Mobile_LoginViewModel_InvalidCredentials}\"", page);
            Assert.Contains("== LoginPage", page);
        }

        [Fact]
        public void EmptyUsernameShowsItsValidationMessage()
        {
            OpenSignIn();

            _app.Do($"type {Password} North#2024");
            var page = _app.Do("tap Login");

            Assert.Contains($"label: \"{Resource.Mobile_LoginViewModel_UsernameRequired}\"", page);
            Assert.Contains("== LoginPage", page);
        }

        [Fact]
        public void RegisteredUserCanThenSignIn()
        {
            OpenSignIn();
            _app.Do("tap Create Account");
            // Name on account, account number, email, password, confirmation, secret question and
            // answer, then the terms.
            _app.Do("type 1 Kim Lake");
            _app.Do("type 2 2004005002");
            _app.Do("type 3 kim.lake@example.com");
            _app.Do("type 4 Lake#2024");
            _app.Do("type 5 Lake#2024");
            _app.Do("pick 6 3");
            _app.Do("type 7 rex");
            _app.Do("toggle 9");
            Assert.Contains($"\"{Resource.Global_Text_Success}\"", _app.Do("tap Register"));

            var page = _app.Do($"answer {Resource.Global_Button_OK_Uppercase}");
            Assert.Contains("entry: \"kim.lake@example.com\"", page);
            _app.Do($"type {Password} Lake#2024");

            Assert.Contains("== UserPreferencesPage", _app.Do("tap Login"));
        }

        [Fact]
        public void RightSecretAnswerLetsANewPasswordBeSetAndUsed()
        {
            using var server = new StubServer();
            OpenSignIn(server);
            AnswerSecretQuestion("Ridge Elementary");
            _app.Do($"answer {Resource.Global_Button_OK_Uppercase}");

            // Signing in with the temporary password asks for a new one.
            Assert.Contains("== ResetPasswordPage", _app.Do("tap Login"));
            _app.Do("type 6 North#2025");
            _app.Do("type 9 North#2025");
            Assert.Contains(Resource.Mobile_ResetPasswordPage_Submit_SuccessMessage, _app.Do("tap 11"));
            // Accepted, the app is back on sign-in.
            Assert.Contains("== LoginPage", _app.Do($"answer {Resource.Global_Button_OK_Uppercase}"));

            Assert.Contains("== UserPreferencesPage", SignIn("lee.north@example.com", "North#2025"));
        }

        [Fact]
        public void WrongSecretAnswerIsRefused()
        {
            OpenSignIn();

            var page = AnswerSecretQuestion("Blue Ridge");

            Assert.Contains("-- alert: \"\" \"The answer to the secret question is not correct.\"", page);
            Assert.Contains("== ForgotPassword", page);
        }

        [Fact]
        public void BiometricsOnWithAnEnrolledSensorSignsInAtTheNextStart()
        {
            Environment.SetEnvironmentVariable("DEVICE_FINGERPRINT", "enrolled");
            try
            {
                OpenSignIn();
                _app.Do($"type {Username} lee.north@example.com");
                _app.Do($"type {Password} North#2024");
                _app.Do("toggle 7");
                Assert.Contains("== UserPreferencesPage", _app.Do("tap Login"));

                // The phone restarts: a new process with the kept storage.
                _app.Start(keepStorage: true);

                Assert.Contains("== UserPreferencesPage", _app.Page);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DEVICE_FINGERPRINT", null);
            }
        }
    }
}
