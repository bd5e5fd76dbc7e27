namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// User job.
    /// </summary>
    public struct UserJob
    {
        /// <summary>
        /// User Token
        /// </summary>
        public string UserToken;
        /// <summary>
        /// Job Token
        /// </summary>
        public int JobToken;

        /// <summary>
        /// Initializes a new instance of the UserJob class.
        /// </summary>
        /// <param name="userToken">User token.</param>
        /// <param name="jobToken">Job token.</param>
        public UserJob(string userToken, int jobToken)
        {
            this.UserToken = userToken;
            this.JobToken = jobToken;
        }
    }
}
