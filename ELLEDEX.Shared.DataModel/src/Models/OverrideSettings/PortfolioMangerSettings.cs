/*
 * Holds an account name, id, user name, password and contact id read from a pipe-separated
 * override argument. Init is the only way to reach the parsing constructor, and the properties are
 * read-only afterwards.
 */
namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    public class PortfolioMangerSettings : IOverrideArgumentSettings<PortfolioMangerSettings>
    {
        /// <summary>
        /// This default and the contact id default survive when the argument has fewer than four
        /// parts; id, user name and password then stay null.
        /// </summary>
        public string AccountName { get; } = "Sample Benchmark Account";

        public string AccountId { get; }

        public string Username { get; }

        public string Password { get; }

        public string ContactId { get; } = "<contact-id>";

        public PortfolioMangerSettings()
        {
                
        }

        /// <summary>
        /// Format "name|id|user|password|contactId", contact id optional. Fewer than four parts
        /// keeps the defaults, as does a null argument.
        /// </summary>
        private PortfolioMangerSettings(string argument)
        {
            var split = argument?.Split('|') ?? new string[0];

            if (split.Length < 4) return;

            AccountName = split[0];
            AccountId = split[1];
            Username = split[2];
            Password = split[3];
            if (split.Length > 4) ContactId = split[4];
        }

        public PortfolioMangerSettings Init(string argument)
        {
            return new PortfolioMangerSettings(argument);
        }
    }
}
