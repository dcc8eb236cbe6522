namespace Mobile.Models.Authorization
{
    public class SecretQuestionResponse
    {
        public string SecretQuestion { get; set; }

        /// <summary>
        /// Set once the secret answer is verified: the temporary password issued for the reset,
        /// which signs in once and then asks for a new password.
        /// </summary>
        public string TemporaryPassword { get; set; }
    }
}
