using System;
using System.Collections.Generic;
using System.Collections;
using Talmezo.Server.DeviceContract;
using Privovio.Base.Configuration;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// An instance of a job token and owning user.
    /// </summary>
    public class UserJobListToken : ITypedMemoryCacheKey
    {
        /// <summary>
        /// User Token
        /// </summary>
        public USER_TOKEN_ENTRY UserToken;
        /// <summary>
        /// JobListToken
        /// </summary>
        public int JobListToken;
        public DateTime lastAccessTime;

        /// <summary>
        /// Initializes a new instance of the UserJobListToken class.
        /// </summary>
        public UserJobListToken()
        {lastAccessTime = DateTime.Now ;}

        /// <summary>
        /// Initializes a new instance of the UserJobListToken class.
        /// </summary>
        /// <param name="userToken">User Token.</param>
        /// <param name="jobListToken">Job List Token.</param>
        public UserJobListToken(USER_TOKEN_ENTRY userToken, int jobListToken)
        {
            UserToken = userToken;
            JobListToken = jobListToken;
        }

        #region ITypedMemoryCacheKey Members

        /// <summary>
        /// Required by ITypedMemoryCacheKey.
        /// </summary>
        /// <returns>The job list token and user token joined by a dash.</returns>
        public string GetStringRepresentation()
        {
            return JobListToken.ToString()+"-"+UserToken.user_token;
        }

        #endregion

        /// <summary>
        /// An equality comparer class.
        /// </summary>
        public class EqualityComparer : IEqualityComparer<UserJobListToken>
        {
            /// <summary>
            /// Checks if two UserJobListToken objects are equal.
            /// </summary>
            /// <param name="x">Object 1.</param>
            /// <param name="y">Object 2.</param>
            /// <returns>true if they are equal, else false.</returns>
            public bool Equals(UserJobListToken x, UserJobListToken y)
            {
                return x.JobListToken == y.JobListToken && x.UserToken.user_token == y.UserToken.user_token;
            }

            /// <summary>
            /// Returns the hashcode for the UserJobListToken.
            /// </summary>
            /// <param name="x">Object.</param>
            /// <returns>hashcode for the UserJobListToken object.</returns>
            public int GetHashCode(UserJobListToken x)
            {
                return x.JobListToken;
            }
        }
    }
}
