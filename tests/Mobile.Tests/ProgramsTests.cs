using System;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Globalization.Resources;
using Mobile.Tests.Harness;
using Xunit;
using Xunit.Abstractions;

namespace Mobile.Tests
{
    /// <summary>
    /// Programs and action challenges, from the start through sign-in and the side
    /// menu, as jane.doe (enrolled in Smart Hours rebates; her Home property supports a cause).
    /// </summary>
    [Collection(AppCollection.Name)]
    public class ProgramsTests
    {
        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public ProgramsTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        string Do(string command)
        {
            var page = _app.Do(command);
            _out.WriteLine("> " + command);
            _out.WriteLine(page);
            return page;
        }

        /// <summary>The numbers the screen gives the elements whose lines match, after the line that
        /// contains <paramref name="after"/> when given.</summary>
        static string[] Numbers(string page, string pattern, string after = null) =>
            page.Split('\n').SkipWhile(l => after != null && !l.Contains(after)).Where(l => Regex.IsMatch(l, pattern))
                .Select(l => Regex.Match(l, @"\[(\d+)\]").Groups[1].Value).ToArray();

        static string Number(string page, string pattern, string after = null) => Numbers(page, pattern, after)[0];

        /// <summary>Signs in as jane.doe on Valde's branded build (as MainScreenTests do), opens the
        /// side menu entry and picks her Home property when asked.</summary>
        string OpenFromMenu(string entry, StubServer server = null)
        {
            _app.SignIn("271", "jane.doe@example.com", "Sunny#2024", server);
            Do("tap menu");
            var page = Do($"tap {entry}");
            return page.Contains("== PropertySelectPage") ? Do("tap Home") : page;
        }

        [Fact]
        public void EnrolSeeHistoryAndUnenrol()
        {
            var page = OpenFromMenu(Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle);
            Assert.Contains("== ProgramsPage", page);

            // Budget billing moves from the programs to sign up for to the enrolled ones.
            page = Do($"tap {Number(page, "ProgramSignUp", "Budget billing")}");
            Assert.Contains("Enroll Success Prompt Title", page);
            page = Do("answer OK Uppercase");
            Assert.Matches("Budget billing(.|\n)*ProgramHistory(.|\n)*ProgramUnEnroll(.|\n)*Community solar", page);

            // The event history of the program enrolled before: its years with their savings.
            page = Do($"tap {Number(page, "ProgramHistory", "Smart Hours rebates")}");
            Assert.Contains("== ProgramHistoryPage", page);
            Assert.Contains("\"Smart Hours rebates\"", page);
            Assert.Contains("\"3:00 PM - 6:00 PM\"", page);
            page = Do("back");

            // Leaving it puts Budget billing back among the programs to sign up for.
            Do($"tap {Number(page, "ProgramUnEnroll", "Budget billing")}");
            page = Do("answer Yes");
            Assert.Matches("Budget billing(.|\n)*ProgramSignUp(.|\n)*Community solar", page);
        }

        [Fact]
        public void DecliningToLeaveKeepsTheEnrolment()
        {
            var page = OpenFromMenu(Resource.Mobile_MasterSideMenuPage_ProgramsMenuTitle);

            Do($"tap {Number(page, "ProgramUnEnroll", "Smart Hours rebates")}");
            page = Do("answer No");

            Assert.Matches("Smart Hours rebates(.|\n)*ProgramUnEnroll(.|\n)*Budget billing", page);
        }

        [Fact]
        public void AnswerTheQuestionSetCompleteAndFavouriteActions()
        {
            // Its own server, as the answers, points and favourite are kept.
            using var server = new StubServer();
            var page = OpenFromMenu(Resource.Mobile_MasterSideMenuPage_ActionsMenuTitle, server);
            Assert.Contains("\"Your Household: 30\"", page);
            page = Do("tap MyActionsTab");

            // Completing "Tell us about your home" asks its questions first.
            page = Do($"tap {Number(page, "ActionComplete", "Tell us about your home")}");
            Assert.Contains("== ActionQuestionSetPage", page);
            Do($"type {Number(page, "entry", "How many people")} 3");
            Do($"type {Number(page, "entry", "how large")} 1800");
            Do($"pick {Number(page, "picker", "How is it heated")} 2");
            page = Do("tap ActionQuestionSetDone");
            Assert.Contains("== ActionChallengePage", page);

            // Its 50 points count in the progress.
            Assert.Contains("\"Your Household: 80\"", Do("tap CommunityProgressTab"));

            // The answers are read back.
            page = Do("tap MyActionsTab");
            page = Do($"tap {Number(page, "ActionViewResponse", "Tell us about your home")}");
            Assert.Contains("entry: \"3\"", page);
            Assert.Contains("entry: \"1800\"", page);
            Assert.Contains("picker: \"Electric heat pump\"", page);
            page = Do("back");

            // A favourite comes first among the actions.
            page = Do($"tap {Number(page, "ActionFavorite", "Wash clothes in cold water")}");
            Assert.Matches("\"Wash clothes in cold water\"(.|\n)*\"Tell us about your home\"", page);
        }

        [Fact]
        public void AnUnansweredQuestionIsRefused()
        {
            OpenFromMenu(Resource.Mobile_MasterSideMenuPage_ActionsMenuTitle);
            var page = Do("tap MyActionsTab");
            Do($"tap {Number(page, "ActionComplete", "Tell us about your home")}");

            page = Do("tap ActionQuestionSetDone");

            Assert.Contains("-- alert: \"Results needed\"", page);
            Assert.Contains("== ActionQuestionSetPage", page);
        }
    }
}
