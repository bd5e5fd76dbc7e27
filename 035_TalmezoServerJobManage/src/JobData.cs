/*
 * Extracts job information from the header and footer text of a spooler file. The constructor
 * first pulls the quoted KLOGINPWD token from the header and decrypts it into a moid. Only when
 * that gives a non-blank moid does it go on to read page counts, the Lornebex value, finishing
 * settings, paper and media names, job title and user name, using regular expressions on "!R!
 * CMNT" and "@PJL SET" markers. Each helper catches its own exceptions, logs them at debug level
 * and returns an empty string, so a missing or unreadable value leaves its property empty.
 * Afterwards, colour mode and staple position are adjusted from the page counts and the header's
 * finishing options.
 */
using System;
using System.Linq;
using System.Text;
using Privovio.Base.Configuration;
using Privovio.Base.Protection;
using log4net;
using System.Text.RegularExpressions;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// Class to hold job information.  Retrieves the information from the spooler file header and footer passed in.
    /// </summary>
    class JobData
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(JobData));

        #region PrivateVariables
        private string m_moid;
        private string m_passwordToken;
        private string m_lornebexIP;
        private int m_colorPages;
        private int m_monoPages;
        /// <summary>
        /// These string settings stay null when the token is invalid. With a valid token, a setting
        /// absent from the text becomes an empty string instead, because RetriveData returns the
        /// empty group value when nothing matches.
        /// </summary>
        private string m_colorMode;
        private string m_duplex;
        private string m_binding;
        private string m_staplePosition;
        private string m_punchMode;
        private string m_pageSize;
        private string m_mediaType;
        private string m_booklet;
        private string m_jobusername = null;
        private string m_jobtitle = null;
        
        #endregion

        #region Public Properties

        /// <summary>
        /// IsTokenValidate
        /// </summary>
        public bool IsTokenValidate
        {
            get
            {
                return !String.IsNullOrWhiteSpace(m_moid);
            }
        }



        /// <summary>
        /// Moid
        /// </summary>
        public string Moid
        {
            get { return m_moid; }
        }

        /// <summary>
        /// PasswordToken
        /// </summary>
        public string PasswordToken
        {
            get { return m_passwordToken; }
        }

        /// <summary>
        /// LornebexIP
        /// </summary>
        public string LornebexIP
        {
            get { return m_lornebexIP; }
        }

        /// <summary>
        /// ColorPages
        /// </summary>
        public int ColorPages
        {
            get { return m_colorPages; }
        }

        /// <summary>
        /// MonoPages
        /// </summary>
        public int MonoPages
        {
            get { return m_monoPages; }
        }

        /// <summary>
        /// ColorMode
        /// </summary>
        public string ColorMode
        {
            get
            {
                return m_colorMode;
            }
        }

        /// <summary>
        /// Duplex
        /// </summary>
        public string Duplex
        {
            get
            {
                return m_duplex;
            }
        }

        /// <summary>
        /// Binding
        /// </summary>
        public string Binding
        {
            get
            {
                return m_binding;
            }
        }

        /// <summary>
        /// StaplePosition
        /// </summary>
        public string StaplePosition
        {
            get
            {
                return m_staplePosition;
            }
        }

        /// <summary>
        /// PunchMode
        /// </summary>
        public string PunchMode
        {
            get
            {
                return m_punchMode;
            }
        }

        /// <summary>
        /// PageSize
        /// </summary>
        public string PageSize
        {
            get { return m_pageSize; }
        }

        /// <summary>
        /// MediaType
        /// </summary>
        public string MediaType
        {
            get { return m_mediaType; }
        }


        /// <summary>
        /// Booklet
        /// </summary>
        public string Booklet
        {
            get
            {
                return m_booklet;
            }
        }
        /// <summary>
        /// JobUserName
        /// </summary>
        public string JobUserName
        {
            get { return m_jobusername; }
        }

        /// <summary>
        /// JobTitle
        /// </summary>
        public string JobTitle
        {
            get { return m_jobtitle; }
        }
        #endregion

        #region Members
        /// <summary>
        /// Internal constructor for JobData.
        /// </summary>
        /// <param name="header">Header of spooler file.</param>
        /// <param name="footer">footer of spooler file.</param>
        public JobData(String header, String footer)
        {
            // This order is required: RetriveMoid reads the m_passwordToken field rather than its
            // argument, so the token must be stored before the call.
            m_passwordToken = RetrivePasswordToken(header);
            m_moid = RetriveMoid(m_passwordToken);

            if (IsTokenValidate)
            {
                // For example, the footer text "!R! CMNT Color=3, Mono=12;" gives "3" and "12".
                // The Color pattern needs '=' right after "Color", so a "Colormode=" line does not
                // match it.
                string colorPages = RetriveData(footer, @"!R! CMNT Color=([0-9]+),");
                string monoPages = RetriveData(footer, @"!R! CMNT Color=.*?,\s*Mono=([0-9]+);");

                    // Only digits are captured, so Convert.ToInt32 never sees a sign or a letter.
                    // A digit run beyond the int range throws OverflowException, which is not
                    // caught here and leaves the constructor.
                    if (!String.IsNullOrEmpty(colorPages))
                    {
                        m_colorPages = Convert.ToInt32(colorPages);
                    }

                    if (!String.IsNullOrEmpty(monoPages))
                    {
                        m_monoPages = Convert.ToInt32(monoPages);
                    }

                m_lornebexIP = RetriveData(footer, @"!R! CMNT Lornebex=(.*?);");

                #region get job settings from spooler
                // Each pattern lists its allowed values, so an unlisted value yields an empty
                // string, not the raw text. A Binding line feeds m_binding only for TOP or
                // LEFT_RIGHT, and m_booklet only for LEFT_EDGE or RIGHT_EDGE.
                m_colorMode = RetriveData(footer, @"!R! CMNT Colormode=(BLACK_AND_WHITE|FULL_COLOR);");
                m_duplex = RetriveData(footer, @"!R! CMNT Duplex=(SIMPLEX|DUPLEX);");
                m_binding = RetriveData(footer, @"!R! CMNT Binding=(TOP|LEFT_RIGHT);");
                m_staplePosition = RetriveData(footer, @"!R! CMNT Staple=(OFF|UPPER_LEFT|UPPER_RIGHT|BOOKLET|LOWER_LEFT|LOWER_RIGHT);");
                m_punchMode = RetriveData(footer, @"!R! CMNT Punch=(OFF|TWO|THREE|FOUR);");
                // Paper and media type are read from the header, unlike the footer-based settings,
                // and accept any text up to the next ';'.
                m_pageSize = RetriveData(header, @"!R! CMNT Paper=(.*?);");
                m_mediaType = RetriveData(header, @"!R! CMNT MediaType=(.*?);");
                m_booklet = RetriveData(footer, @"!R! CMNT Binding=(LEFT_EDGE|RIGHT_EDGE);");

                // Each value runs from the opening double quote to the next one, because the
                // capture is lazy.
                m_jobtitle = RetriveData(header, @"@PJL SET JOBNAME=""(.*?)""");
                m_jobusername = RetriveData(header, @"@PJL SET USERNAME=""(.*?)""");



                #endregion

                // For example, Colormode=FULL_COLOR with "Color=0", or with no Color count at all,
                // leaves m_colorPages at 0, so the job is reported as BLACK_AND_WHITE.
                if (
                    m_colorMode == "FULL_COLOR" && m_colorPages == 0)
                {
                    m_colorMode = "BLACK_AND_WHITE";
                }

                #region check for legacy (pre-R09) Booklet driver
                //we must get certain values from header for legacy booklet prints.
                if (m_staplePosition == "BOOKLET")
                {
                    string finish = RetriveFromHeader(header, "SET FINISH");
                    string staple_option = RetriveFromHeader(header, "SET STAPLEOPTION");

                    // With finish KREVERSEFOLD the position stays BOOKLET and the return skips the
                    // STAPLEOPTION check. Otherwise STAPLEOPTION TWO turns it into TWO, and any
                    // other value leaves BOOKLET.
                    if (finish == "KREVERSEFOLD") //using the booklet driver
                    {
                        m_staplePosition = "BOOKLET";
                        return;
                    }
                    //here, using fold and staple on a prepunched job
                    if (staple_option == "TWO")
                    {
                        m_staplePosition = "TWO";
                    }
                }
                #endregion
            }
        }

        #region RetriveMoid

        /// <summary>
        /// Retrieve the Moid from password token.
        /// </summary>
        /// <param name="passwordToken">Password Token from scripts.</param>
        /// <returns>Moid</returns>
        private String RetriveMoid(string passwordToken)
        {
            string retValue = String.Empty;

            try
            {
                // A token of any other length, including the empty string returned when none was
                // found, is not decrypted and gives an empty moid.
                if (passwordToken.Length == 64)
                {
                    int outsize;

                    ProtectionUtils protectionUtils = new ProtectionUtils();

                    // A ProtectionException, logged as an invalid token, or any other exception
                    // from decoding or decrypting leaves the moid empty.
                    byte[] encrypted = protectionUtils.GetBytes(m_passwordToken, out outsize);
                    byte[] decrypted = ProtectionService.Instance.PasswordTokenGenerator.Decrypt(encrypted);

                    // Only the first 16 bytes of the decrypted token are significant
                    byte[] significantData = decrypted.Take(16).ToArray();

                    retValue = protectionUtils.ByteToString(significantData);
                }
            }
            catch (ProtectionException ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: JobData.RetriveMoid: Invalid token - ", ex);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: JobData.RetriveMoid: ", ex);
                }
            }
            return retValue;
        }
        #endregion

        #region RetriveFromHeader
        /// <summary>
        /// Retrieves data from spooler header by finding second
        /// @ which is the terminator for the value.
        /// </summary>
        /// <param name="header">Spooler Header</param>
        /// <param name="findString">String to search for before data</param>
        /// <returns>Data from headet</returns>
        private String RetriveFromHeader(string header, string findString)
        {
            string retValue = string.Empty;
            try
            {
                // A missing key makes IndexOf return -1, and Substring then throws. A header that
                // ends less than 80 characters after the key throws too; either way the result is
                // empty.
                int index = header.IndexOf(findString);

                string searchString = header.Substring(index, 20 + 60);

                // The value lies between the first '=' and the first '@' in the window. For
                // example, "SET FINISH = KREVERSEFOLD\r\n@PJL" gives " KREVERSEFOLD\r\n", which
                // the cleanup below reduces to "KREVERSEFOLD". With no '@', or an '@' before the
                // '=', the length is negative and the call throws.
                retValue = searchString.Substring(searchString.IndexOf('=')+ 1, searchString.IndexOf('@')
                     - (searchString.IndexOf('=') + 1));

                retValue = retValue.Replace(Environment.NewLine, "").Trim();
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: JobData.RetriveFromHeader: ", ex);
                }
            }
            return retValue;
        }
        #endregion

        #region RetrivePasswordToken
        /// <summary>
        /// Retrieves the Password Token from KLOGINPWD.
        /// </summary>
        /// <param name="header">Spooler file header.</param>
        /// <returns>Klogin Token</returns>
        private String RetrivePasswordToken(string header)
        {
            string retValue = string.Empty;
            try
            {
                int index = header.IndexOf("SET KLOGINPWD");

                // In the form SET KLOGINPWD="…" with no spaces, the prefix up to the opening quote
                // is 15 characters, so a 64-character token ends with its closing quote at exactly
                // the 80th character of this window.
                string searchString = header.Substring(index, 20 + 60);

                // The token runs from the first to the last double quote in the window. With fewer
                // than two quotes the computed length is -1, Substring throws, and the token is
                // empty.
                retValue = searchString.Substring(searchString.IndexOf('"') + 1, searchString.LastIndexOf('"') 
                    - searchString.IndexOf('"') - 1);
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: JobData.RetrivePasswordToken: ", ex);
                }
            }
            return retValue;
        }
        #endregion

        #region RetriveData
        /// <summary>
        /// Retrieves the data based on regex.
        /// </summary>
        /// <param name="toconvert">String to parse.</param>
        /// <param name="regex">Regex to search.</param>
        /// <returns>value from string.</returns>
        private String RetriveData(string toconvert, String regex)
        {
            try
            {
                // A failed match yields an empty group value rather than an exception. A null
                // input throws, is caught below, and also gives an empty string.
                return Regex.Match(toconvert, regex).Groups[1].Value;
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: JobData.RetriveData on " + regex + ": ", ex);
                }
            }
            return string.Empty;
        }
        #endregion

        #endregion
    }

}
