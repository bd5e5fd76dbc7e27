/*
 * Carries a user's identity and profile: the login and user token are fixed by the constructor,
 * while domain, email, full name and policies can be set later. UserToken is the platform's token
 * of the user; Session's access token names the user by its MD5 (the MOID).
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System.Collections.Generic;

    public class User
    {
        private string login;
        private string usertoken;
        private string domain;
        private string email;
        private string full_name;
        private string user_id;
        /// <summary>
        /// Stays null until Policies is set; no code here fills it.
        /// </summary>
        private Dictionary<string, string> policies;

        public string Login
        {
            get
            {
                return login;
            }
        }

        public string UserToken
        {
            get
            {
                return usertoken;
            }
        }

        public string Domain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
            }
        }

        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }

        public string FullName
        {
            get
            {
                return full_name;
            }
            set
            {
                full_name = value;
            }
        }

        public Dictionary<string, string> Policies
        {
            get
            {
                return policies;
            }
            set
            {
                policies = value;
            }
        }

        /// <summary>
        /// Neither argument is checked, so a null token passes through to any Session built from
        /// this user.
        /// </summary>
        public User(string usertoken, string login)
        {
            this.usertoken = usertoken;
            this.login = login;
        }
    }
}
