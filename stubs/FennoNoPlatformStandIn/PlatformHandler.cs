// Stand-in for the FennoNo platform (not had here): answers the QUARALORService calls the server makes from the store
// (logins check the stored password/PIN/card, a user's token names the user, jobs and counters change as they are reported).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Apache.FennoNo;

namespace FennoNoPlatformStandIn
{
    public class PlatformHandler : QUARALORService.Iface
    {
        public const string JOB_STATUS_WAITING = "Waiting";
        public const string RESULTCODE_INVALID_TOKEN_ERROR = "INVALID_TOKEN_ERROR";

        private readonly PlatformStore store;

        public PlatformHandler(PlatformStore store)
        {
            this.store = store;
        }

        public MobileAuthenticateResponse MobileAuthenticate(string authentication_type, string user_name, string password)
        {
            lock (store)
            {
                StoredUser user;
                string result = Authenticate(authentication_type, user_name, password, out user);
                MobileAuthenticateResponse response = new MobileAuthenticateResponse(result);
                if (user == null)
                    return response;
                response.User_token = user.UserToken();
                response.Policies = ToMap(user.Policies);
                response.Queues = user.Queues.Select(q => new Queue(q.Name, q.Model, q.IsDirect)).ToList();
                return response;
            }
        }

        public FelicaLoginResponse FelicaLogin(string authentication_type, string emp, string unit)
        {
            lock (store)
            {
                if (authentication_type != QUARALORConstants.AUTHENTICATION_TYPE_USER)
                    return new FelicaLoginResponse(QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR);
                StoredUser user = store.Users.FirstOrDefault(u => u.Id == emp);
                if (user == null)
                    return new FelicaLoginResponse(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR);
                if (user.Unit != unit)
                    return new FelicaLoginResponse(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR);
                return new FelicaLoginResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        public GetActiveDevicesResponse GetActiveDevices(string user_token)
        {
            lock (store)
            {
                if (Session(user_token) == null)
                    return new GetActiveDevicesResponse(RESULTCODE_INVALID_TOKEN_ERROR);
                GetActiveDevicesResponse response = new GetActiveDevicesResponse(QUARALORConstants.RESULTCODE_SUCCESS);
                response.Devices = store.Devices.Where(d => d.Online)
                    .Select(d => new DeviceInfo(d.Id, d.SerialId, d.Ip, d.Version, d.AdminUsername, d.AdminPassword, d.AdminIsLocal)).ToList();
                return response;
            }
        }

        public GetUserInformationResponse GetUserInfo(string user_token)
        {
            lock (store)
            {
                StoredUser user = Session(user_token);
                if (user == null)
                    return new GetUserInformationResponse(RESULTCODE_INVALID_TOKEN_ERROR);
                GetUserInformationResponse response = new GetUserInformationResponse(QUARALORConstants.RESULTCODE_SUCCESS);
                response.User_id = user.Id;
                response.Full_name = user.FullName ?? "";
                response.Email = user.Email ?? "";
                response.Send_to_me_address = user.SendToMeAddress ?? "";
                // a registered card is reported as registered, its number stays on the platform
                response.Id_card = string.IsNullOrEmpty(user.IdCard) ? "" : QUARALORConstants.USER_INFO_ID_CARD;
                return response;
            }
        }

        public SetUserInformationResponse SetUserInfo(string user_token, string card_data, string card_id, string card_type, string domain, string password, string pin_code)
        {
            lock (store)
            {
                StoredUser user = Session(user_token);
                if (user == null)
                    return new SetUserInformationResponse(RESULTCODE_INVALID_TOKEN_ERROR);
                if (!string.IsNullOrEmpty(card_id) && store.Users.Any(u => u != user && u.IdCard == card_id))
                    return new SetUserInformationResponse(QUARALORConstants.RESULTCODE_DUPLICATE);
                if (!string.IsNullOrEmpty(pin_code) && store.Users.Any(u => u != user && u.Pin == pin_code))
                    return new SetUserInformationResponse(QUARALORConstants.RESULTCODE_DUPLICATE);
                if (!string.IsNullOrEmpty(card_id))
                    user.IdCard = card_id;
                if (!string.IsNullOrEmpty(pin_code))
                    user.Pin = pin_code;
                if (!string.IsNullOrEmpty(password))
                    user.Password = password;
                return new SetUserInformationResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        public GetPolicyResponse GetPolicy(string user_token)
        {
            lock (store)
            {
                StoredUser user = Session(user_token);
                if (user == null)
                    return new GetPolicyResponse(RESULTCODE_INVALID_TOKEN_ERROR, new Dictionary<string, string>());
                return new GetPolicyResponse(QUARALORConstants.RESULTCODE_SUCCESS, ToMap(user.Policies));
            }
        }

        public GetServiceInformationResponse GetServiceInformation(string user_token)
        {
            GetServiceInformationResponse response = new GetServiceInformationResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            response.Cancel_on_logout = store.CancelOnLogout;
            response.Version = store.Version;
            return response;
        }

        public ReleaseAllJobsResponse ReleaseAllJobs(string user_token)
        {
            lock (store)
            {
                StoredUser user = Session(user_token);
                if (user == null)
                    return new ReleaseAllJobsResponse(RESULTCODE_INVALID_TOKEN_ERROR);
                foreach (StoredJob job in store.Jobs.Where(j => j.Owner == user.Id && j.Status == JOB_STATUS_WAITING))
                    job.Status = QUARALORConstants.JOB_STATUS_PROCESSING;
                return new ReleaseAllJobsResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        /// <summary>The stored limits less what the user has printed (released jobs and pages the devices reported).</summary>
        public GetAccountingInformationResponse GetAccountingInformation(string user_token)
        {
            lock (store)
            {
                StoredUser user = Session(user_token);
                if (user == null)
                    return new GetAccountingInformationResponse(RESULTCODE_INVALID_TOKEN_ERROR, new Dictionary<string, string>(), 0, "");
                Dictionary<string, string> accounts = ToMap(user.Accounts);
                List<StoredJob> released = store.Jobs.Where(j => j.Owner == user.Id && j.Status == QUARALORConstants.JOB_STATUS_RELEASED).ToList();
                Subtract(accounts, QUARALORConstants.ACCOUNTING_TOTAL_PRINT_COUNT, released.Sum(j => j.Pages) + user.ReportedPages);
                Subtract(accounts, QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_COUNT, released.Where(j => j.Color).Sum(j => j.Pages));
                return new GetAccountingInformationResponse(QUARALORConstants.RESULTCODE_SUCCESS, accounts, user.AccountCodeNumber, user.Code ?? "");
            }
        }

        public ReportJobStatusResponse ReportJobStatus(string session_id, string job_id, string job_status)
        {
            lock (store)
            {
                StoredJob job = store.Jobs.FirstOrDefault(j => j.Id == job_id);
                if (job == null || (job_status != QUARALORConstants.JOB_STATUS_PROCESSING && job_status != QUARALORConstants.JOB_STATUS_RELEASED
                    && job_status != QUARALORConstants.JOB_STATUS_CANCELLED))
                    return new ReportJobStatusResponse(QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR);
                job.Status = job_status;
                return new ReportJobStatusResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        public GetNewJobLocationResponse GetJobLocation(GetNewJobLocationRequest request)
        {
            Directory.CreateDirectory(store.SpoolDirectory);
            GetNewJobLocationResponse response = new GetNewJobLocationResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            response.File_location = Path.Combine(store.SpoolDirectory, Guid.NewGuid().ToString("N") + ".prn");
            return response;
        }

        public CreateJobResponse CreateJob(CreateJobRequest request)
        {
            lock (store)
            {
                if (!File.Exists(request.File_location))
                    return new CreateJobResponse(QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR);
                // the owner and job name come from the PJL header of the spooled file, as a printer would read them
                string header = ReadHeader(request.File_location);
                store.Jobs.Add(new StoredJob
                {
                    Id = Guid.NewGuid().ToString(),
                    Owner = PjlValue(header, "USERNAME"),
                    Name = PjlValue(header, "JOBNAME") ?? Path.GetFileName(request.File_location),
                    FileLocation = request.File_location,
                    ClientIp = request.Client_ip
                });
                return new CreateJobResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        public SetUserSessionResponse SetUserSession(string user_name, string serial_number, string model_name, string job_name, string black_white_print_counter, string date_time)
        {
            lock (store)
            {
                StoredUser user = store.Users.FirstOrDefault(u => u.Id == user_name);
                if (user == null)
                    return new SetUserSessionResponse(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR);
                if (!store.Devices.Any(d => d.SerialId == serial_number))
                    return new SetUserSessionResponse(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR);
                int pages;
                if (!int.TryParse(black_white_print_counter, out pages) || pages < 0)
                    return new SetUserSessionResponse(QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR);
                user.ReportedPages += pages;
                return new SetUserSessionResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        public SetDeviceInfoResponse SetDeviceInfo(string serial_number, int alert_code, int alert_code2, string alert_display, string alert_display2, bool online,
            string alert_date_time, int black_print_total, string counter_date_time, bool black_toner_exists, int black_toner_level, string toner_date_time,
            int alert_severity, int alert_training_level, int alert_group, int alert_group_index, int alert_severity2, int alert_training_level2, int alert_group2, int alert_group_index2)
        {
            lock (store)
            {
                StoredDevice device = store.Devices.FirstOrDefault(d => d.SerialId == serial_number);
                if (device == null)
                    return new SetDeviceInfoResponse(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR);
                device.Online = online;
                device.AlertCode = alert_code;
                device.BlackPrintTotal = black_print_total;
                device.BlackTonerLevel = black_toner_exists ? black_toner_level : 0;
                return new SetDeviceInfoResponse(QUARALORConstants.RESULTCODE_SUCCESS);
            }
        }

        private string Authenticate(string type, string name, string password, out StoredUser user)
        {
            user = null;
            if (type == QUARALORConstants.AUTHENTICATION_TYPE_USER)
            {
                StoredUser found = store.Users.FirstOrDefault(u => u.Id == name);
                if (found == null)
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR;
                if (found.Password != password)
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR;
                user = found;
            }
            else if (type == QUARALORConstants.AUTHENTICATION_TYPE_PIN)
            {
                user = string.IsNullOrEmpty(name) ? null : store.Users.FirstOrDefault(u => u.Pin == name);
                if (user == null)
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR;
            }
            else if (type == QUARALORConstants.AUTHENTICATION_TYPE_CARD)
            {
                user = string.IsNullOrEmpty(name) ? null : store.Users.FirstOrDefault(u => u.IdCard == name);
                if (user == null)
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR;
            }
            else
            {
                return QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR;
            }
            return QUARALORConstants.RESULTCODE_SUCCESS;
        }

        private static string ReadHeader(string path)
        {
            byte[] buffer = new byte[4096];
            using (FileStream stream = File.OpenRead(path))
            {
                int read = stream.Read(buffer, 0, buffer.Length);
                return Encoding.ASCII.GetString(buffer, 0, read);
            }
        }

        private static string PjlValue(string header, string name)
        {
            Match match = Regex.Match(header, @"@PJL\s+SET\s+" + name + @"\s*=\s*""?([^""\r\n]*)""?", RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[1].Value : null;
        }

        private StoredUser Session(string token)
        {
            return token == null ? null : store.Users.FirstOrDefault(u => u.Token == token);
        }

        private static Dictionary<string, string> ToMap(List<Entry> entries)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (Entry entry in entries)
                map[entry.Key] = entry.Value ?? "";
            return map;
        }

        private static void Subtract(Dictionary<string, string> accounts, string key, int used)
        {
            int limit;
            if (accounts.ContainsKey(key) && int.TryParse(accounts[key], out limit))
                accounts[key] = Math.Max(0, limit - used).ToString();
        }
    }
}
