namespace IxmeRo.Model
{
    /// <summary>
    /// The device a controller works with and the user token of its current login.
    /// </summary>
    internal class LoginInfo
    {
        public string IPAddress { get; set; }

        public bool SSL { get; set; }

        /// <summary>Token of login_system; null while nobody is logged in.</summary>
        public string LoginToken { get; set; }
    }
}
